using System;
using System.Text;
using Merge;
using Tordalio.Services.Security.Cryptography;

namespace LibraryExample
{
    /// <summary>
    /// Uses the three libraries together: protection, encryption, the describe model and its report.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string protectedText = "merge password".Protect();
            Console.WriteLine("Protected: " + protectedText + " -> " + protectedText.Unprotect());

            Encryption.GenerateNewKeyIV();
            string encrypted = Encryption.Encrypt("booking 42");
            Console.WriteLine("Encrypted with a new key: " + encrypted + " -> " + Encryption.Decrypt(encrypted));

            var describeInfo = new DescribeInfo();
            describeInfo.DeserializeJson(System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "describe.json"));
            DescribeObjectList objects = describeInfo.DescribeObjects;
            Console.WriteLine("ns__Booking__c.ns__TotalCharges__c: type " + objects.GetFieldType("ns__Booking__c", "ns__TotalCharges__c") + ", scale " + objects.GetScale("ns__Booking__c", "ns__TotalCharges__c"));
            objects.PrettyPrintToDisk(new StringBuilder());
            Console.WriteLine("Describe report written to " + PendingAssigmentUtilities.GetTempDir());
        }
    }
}
