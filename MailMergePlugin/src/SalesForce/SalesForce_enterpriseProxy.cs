using System;
using System.Xml.Serialization;

namespace MailMergePlugin.SalesForce
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public enum AppMenuType {
        
        /// <remarks/>
        AppSwitcher,
        
        /// <remarks/>
        Salesforce1,
        
        /// <remarks/>
        NetworkTabs,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public enum Article {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Indefinite,
        
        /// <remarks/>
        Definite,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public enum AttachmentRetrievalOption {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        MetadataOnly,
        
        /// <remarks/>
        MetadataWithBody,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public enum CaseType {
        
        /// <remarks/>
        Nominative,
        
        /// <remarks/>
        Accusative,
        
        /// <remarks/>
        Genitive,
        
        /// <remarks/>
        Dative,
        
        /// <remarks/>
        Inessive,
        
        /// <remarks/>
        Elative,
        
        /// <remarks/>
        Illative,
        
        /// <remarks/>
        Adessive,
        
        /// <remarks/>
        Ablative,
        
        /// <remarks/>
        Allative,
        
        /// <remarks/>
        Essive,
        
        /// <remarks/>
        Translative,
        
        /// <remarks/>
        Partitive,
        
        /// <remarks/>
        Objective,
        
        /// <remarks/>
        Subjective,
        
        /// <remarks/>
        Instrumental,
        
        /// <remarks/>
        Prepositional,
        
        /// <remarks/>
        Locative,
        
        /// <remarks/>
        Vocative,
        
        /// <remarks/>
        Sublative,
        
        /// <remarks/>
        Superessive,
        
        /// <remarks/>
        Delative,
        
        /// <remarks/>
        Causalfinal,
        
        /// <remarks/>
        Essiveformal,
        
        /// <remarks/>
        Termanative,
        
        /// <remarks/>
        Distributive,
        
        /// <remarks/>
        Ergative,
        
        /// <remarks/>
        Adverbial,
        
        /// <remarks/>
        Abessive,
        
        /// <remarks/>
        Comitative,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public enum DebugLevel {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        DebugOnly,
        
        /// <remarks/>
        Db,
        
        /// <remarks/>
        Profiling,
        
        /// <remarks/>
        Callout,
        
        /// <remarks/>
        Detail,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public enum EmailPriority {
        
        /// <remarks/>
        Highest,
        
        /// <remarks/>
        High,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Low,
        
        /// <remarks/>
        Lowest,
    }
}
