/*
 * Lets a type append a readable text dump of an object to a builder.
 */
using System.Text;

namespace MergeUtilities
{
    public interface PrettyPrint<T>
    {
        StringBuilder PrettyPrintToDisk(StringBuilder builder);

        StringBuilder PrettyPrintToDiskGuts(T objectOfInterest, StringBuilder builder);
    }
}
