/*
 * Holds the error categories and the user-facing message templates used when a web request fails.
 * GetGenericErrorMessageBasedOnStatusCode maps an HTTP status, or a phrase in the response body,
 * to an ErrorType. The matching template here is then passed to string.Format with any detail text
 * cut from the error.
 */
using System.Collections.Generic;

namespace MergeUtilities
{
    public class Constants
    {
        /// <summary>
        /// Every member has an entry in ErrorMessageBasedOnCode. A member added here without one is
        /// reported with the Unknown text.
        /// </summary>
        public enum ErrorType
        {
            CpuTimeLimit_500Code,
            HeapSize_500Code,
            MissingField_500Code,
            FieldNotFound_500Code,
            DuplicateFieldSelected_500Code,
            NullPointerException_500,
            InternalServerErrorCommon_500Code,
            ErrorMessage_400Code,
            ErrorMessage_401Code,
            ErrorMessage_403Code,
            ErrorMessage_404Code,
            ErrorMessage_503Code,
            ErrorMessage_504Code,
            Unknown 
        };

        /// <summary>
        /// This must stay declared above the dictionary, because static fields initialize in
        /// textual order. Declared below it, the field would still be null, and the prefixed
        /// templates would start directly with their own text. Reassigning it later does not change
        /// templates already built.
        /// </summary>
        public static string commonErrorSentence = "Merge Process is interrupted. Error: ";

        /// <summary>
        /// The Unknown entry must remain, since it is the fallback for any failed lookup. Templates
        /// with {0} receive the detail text, possibly empty, and the MissingField template has no
        /// shared prefix.
        /// </summary>
        public static readonly Dictionary<ErrorType, string> ErrorMessageBasedOnCode = new Dictionary<ErrorType, string>
        {
            { ErrorType.CpuTimeLimit_500Code, commonErrorSentence  +  "Apex CPU time limit exceeded"},
            { ErrorType.HeapSize_500Code, commonErrorSentence  +  "Apex heap size too large: {0}"},
            { ErrorType.MissingField_500Code, "SObject row was retrieved via SOQL without querying the requested field: {0}"},
            { ErrorType.FieldNotFound_500Code, commonErrorSentence  +  "Field not found: {0}" },
            { ErrorType.DuplicateFieldSelected_500Code, commonErrorSentence +  "Duplicate field selected: {0}"},
            { ErrorType.NullPointerException_500,  commonErrorSentence + "Attempt to de-reference a null object"},
            { ErrorType.InternalServerErrorCommon_500Code, "Internal Server Error: Something went wrong. Please try again after sometime and if the issue still persists, contact Syrotec Support."},
            { ErrorType.ErrorMessage_400Code, "Bad Request: Something went wrong with request data. Please try again after sometime and if the issue still persists, contact Syrotec Support."},
            { ErrorType.ErrorMessage_401Code, "Unauthorized: Your session has expired. Please re-login to the system and perform operation and if the issue still persists, contact Syrotec Support."},
            { ErrorType.ErrorMessage_403Code, "Forbidden: User might not have sufficient access rights" },
            { ErrorType.ErrorMessage_404Code, "Not Found: The server can't find the requested resource." },
            { ErrorType.ErrorMessage_503Code, "Service Unavailable: Something went wrong. Please try again after sometime and if the issue still persists, contact Syrotec Support." },
            { ErrorType.ErrorMessage_504Code, "Gateway Timeout: Can't get a response in time. Please try again after sometime and if the issue still persists, contact Syrotec Support." },
            { ErrorType.Unknown, "Unknown Error: Somthing went wrong. Please try again after sometime and if the issue still persists, contact Syrotec Support." }
        };
    }
}
