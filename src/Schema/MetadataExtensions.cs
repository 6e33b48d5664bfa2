/*
 * Maps the SAML metadata Extensions element and the children it accepts to classes that
 * XmlSerializer reads and writes: the mdui UIInfo and DiscoHints elements and the algsupport
 * DigestMethod and SigningMethod elements. ExtensionsType.Any holds a mix of these objects, and
 * XmlSerializer picks each element's name and namespace from the runtime type. UIInfoType and
 * DiscoHintsType keep two parallel arrays, Items and ItemsElementName, which must have the same
 * length and stay in step. Several element names share one CLR type there (localizedNameType for
 * Description and DisplayName, string for all three hints), so entry i of ItemsElementName names
 * the element for entry i of Items. Sizes and key lengths are kept as strings checked as
 * positiveInteger, and KeywordsType exposes its list through Value over Text.
 */
namespace Saml2Metadata.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("Extensions", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class ExtensionsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UIInfo", typeof(UIInfoType), Namespace="urn:oasis:names:tc:SAML:metadata:ui")]
        [System.Xml.Serialization.XmlElementAttribute("DiscoHints", typeof(DiscoHintsType), Namespace="urn:oasis:names:tc:SAML:metadata:ui")]
        [System.Xml.Serialization.XmlElementAttribute("DigestMethod", typeof(DigestMethodType1), Namespace="urn:oasis:names:tc:SAML:metadata:algsupport")]
        [System.Xml.Serialization.XmlElementAttribute("SigningMethod", typeof(SigningMethodType), Namespace="urn:oasis:names:tc:SAML:metadata:algsupport")]
        public object[] Any { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:metadata:ui")]
    [System.Xml.Serialization.XmlRootAttribute("UIInfo", Namespace="urn:oasis:names:tc:SAML:metadata:ui", IsNullable=false)]
    public partial class UIInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description", typeof(localizedNameType))]
        [System.Xml.Serialization.XmlElementAttribute("DisplayName", typeof(localizedNameType))]
        [System.Xml.Serialization.XmlElementAttribute("InformationURL", typeof(localizedURIType))]
        [System.Xml.Serialization.XmlElementAttribute("Keywords", typeof(KeywordsType))]
        [System.Xml.Serialization.XmlElementAttribute("Logo", typeof(LogoType))]
        [System.Xml.Serialization.XmlElementAttribute("PrivacyStatementURL", typeof(localizedURIType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType8[] ItemsElementName { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:metadata:ui", IncludeInSchema=false)]
    public enum ItemsChoiceType8 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        DisplayName,
        
        /// <remarks/>
        InformationURL,
        
        /// <remarks/>
        Keywords,
        
        /// <remarks/>
        Logo,
        
        /// <remarks/>
        PrivacyStatementURL,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:metadata:ui")]
    [System.Xml.Serialization.XmlRootAttribute("Keywords", Namespace="urn:oasis:names:tc:SAML:metadata:ui", IsNullable=false)]
    public partial class KeywordsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string[] Text { get; set; }
        
        /// <summary>
        /// mdui:Keywords is a list, so its text holds the values apart by spaces; XmlSerializer
        /// would write a string[] text with nothing between them.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Joins the keywords with one space each, so ["saml", "portal"] is written as "saml
            // portal". A null Text gives null, and then no text is written. An empty array gives
            // "". The setter splits again on spaces, so a list comes back unchanged only if none
            // of its keywords contains a space.
            get => this.Text == null ? null : string.Join(" ", this.Text);
            // Splits on the space character and drops empty pieces, so "  saml  portal " becomes
            // ["saml", "portal"] and "" becomes an empty array, not null. A null value leaves Text
            // null. Only the space character separates entries here; any other whitespace stays
            // inside an entry.
            set => this.Text = value?.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:metadata:ui")]
    [System.Xml.Serialization.XmlRootAttribute("Logo", Namespace="urn:oasis:names:tc:SAML:metadata:ui", IsNullable=false)]
    public partial class LogoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string height { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string width { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:metadata:ui")]
    [System.Xml.Serialization.XmlRootAttribute("DiscoHints", Namespace="urn:oasis:names:tc:SAML:metadata:ui", IsNullable=false)]
    public partial class DiscoHintsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DomainHint", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("GeolocationHint", typeof(string), DataType="anyURI")]
        [System.Xml.Serialization.XmlElementAttribute("IPHint", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType9[] ItemsElementName { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:metadata:ui", IncludeInSchema=false)]
    public enum ItemsChoiceType9 {
        
        /// <remarks/>
        DomainHint,
        
        /// <remarks/>
        GeolocationHint,
        
        /// <remarks/>
        IPHint,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DigestMethodType", Namespace="urn:oasis:names:tc:SAML:metadata:algsupport")]
    [System.Xml.Serialization.XmlRootAttribute("DigestMethod", Namespace="urn:oasis:names:tc:SAML:metadata:algsupport", IsNullable=false)]
    public partial class DigestMethodType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:metadata:algsupport")]
    [System.Xml.Serialization.XmlRootAttribute("SigningMethod", Namespace="urn:oasis:names:tc:SAML:metadata:algsupport", IsNullable=false)]
    public partial class SigningMethodType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MinKeySize { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxKeySize { get; set; }
    }
}
