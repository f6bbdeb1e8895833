/*
 * Loads the org's object metadata through the Salesforce REST helper, turns the JSON into a
 * DescribeObjectList, and keeps it in a static field after the first request. Each fetch also
 * stores the list on the ribbon's connection.
 */
using System;

namespace MailMergePlugin.ToolsForm
{
    public class DescribeSalesforceObjectUtility
    {
        // this class should be used like a singleton 
        private static Merge.DescribeObjectList describeObjectList;

        private static Merge.DescribeObjectList ConverMetadataToStructure(string describesInJson)
        {
            if (describesInJson == null) { throw new ArgumentNullException(nameof(describesInJson)); }

            Merge.DescribeInfo describeInfo = new Merge.DescribeInfo();
            describeInfo.DeserializeJson(describesInJson);
            return describeInfo.DescribeObjects;
        }
        private static String GetTheOrgMetadata()
        {
            // Uses the ribbon connection's current login and the namespace from user settings.
            String reponseWithMetadata = SalesforceRest.ReadResponse(SalesforceRest.QueryForMetadata(Globals.Ribbons.Ribbon.SfConnection.SfLoginResult, Properties.Settings.Default.Salesforce_Namespace));
            return reponseWithMetadata;
        }

        public static Merge.DescribeObjectList GetDescribeObjectList() 
        {
            // Only the first call fetches from the org; later calls return the same cached
            // instance.
            if (describeObjectList == null)
            { 
               describeObjectList = DescribeObjectList() ;
            }
            return describeObjectList; 
        }

        /// <summary>
        /// Always queries the org again. The local variable hides the static field, so calling this
        /// directly does not refresh the cache.
        /// </summary>
        public static Merge.DescribeObjectList DescribeObjectList() 
        {
            String json = GetTheOrgMetadata();
            Merge.DescribeObjectList describeObjectList = ConverMetadataToStructure(json);
            Globals.Ribbons.Ribbon.SfConnection.describeObjectList = describeObjectList;
            return describeObjectList;
        }

    }


}
