/*
 * Declares a two-value organisation enum and a single-method interface that maps an array of
 * SalesForceObject to another array.
 */
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using MergeUtilities;

namespace MailMergePlugin
{
    public enum OrgEnum
    {
        Alritec,
        ZENRIVEX
    }



    public interface IObjectsFilter
    {
        SalesForceObject[] Filter(SalesForceObject[] objects);
    }
}
