namespace Saml2Metadata.Schema {
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("EntityDescriptor", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class EntityDescriptorType {
        
        /// <remarks/>
        public ExtensionsType Extensions { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IDPSSODescriptor", typeof(IDPSSODescriptorType))]
        [System.Xml.Serialization.XmlElementAttribute("SPSSODescriptor", typeof(SPSSODescriptorType))]
        public object[] Items { get; set; }
        
        /// <remarks/>
        public OrganizationType Organization { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContactPerson")]
        public ContactType[] ContactPerson { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalMetadataLocation")]
        public AdditionalMetadataLocationType[] AdditionalMetadataLocation { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string entityID { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime validUntil { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validUntilSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string cacheDuration { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public abstract partial class RoleDescriptorType {
        
        /// <remarks/>
        public ExtensionsType Extensions { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeyDescriptor")]
        public KeyDescriptorType[] KeyDescriptor { get; set; }
        
        /// <remarks/>
        public OrganizationType Organization { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContactPerson")]
        public ContactType[] ContactPerson { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime validUntil { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validUntilSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string cacheDuration { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string[] protocolSupportEnumeration { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public abstract partial class SSODescriptorType : RoleDescriptorType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArtifactResolutionService")]
        public IndexedEndpointType[] ArtifactResolutionService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleLogoutService")]
        public EndpointType[] SingleLogoutService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManageNameIDService")]
        public EndpointType[] ManageNameIDService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NameIDFormat", DataType="anyURI")]
        public string[] NameIDFormat { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("SPSSODescriptor", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class SPSSODescriptorType : SSODescriptorType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AssertionConsumerService")]
        public IndexedEndpointType[] AssertionConsumerService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttributeConsumingService")]
        public AttributeConsumingServiceType[] AttributeConsumingService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthnRequestsSigned { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthnRequestsSignedSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WantAssertionsSigned { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WantAssertionsSignedSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("IDPSSODescriptor", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class IDPSSODescriptorType : SSODescriptorType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleSignOnService")]
        public EndpointType[] SingleSignOnService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NameIDMappingService")]
        public EndpointType[] NameIDMappingService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AssertionIDRequestService")]
        public EndpointType[] AssertionIDRequestService { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttributeProfile", DataType="anyURI")]
        public string[] AttributeProfile { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attribute", Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
        public AttributeType[] Attribute { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WantAuthnRequestsSigned { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndexedEndpointType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public partial class EndpointType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Binding { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Location { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string ResponseLocation { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public partial class IndexedEndpointType : EndpointType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort index { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isDefault { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDefaultSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("Organization", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class OrganizationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrganizationName")]
        public localizedNameType[] OrganizationName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrganizationDisplayName")]
        public localizedNameType[] OrganizationDisplayName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrganizationURL")]
        public localizedURIType[] OrganizationURL { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public partial class localizedNameType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public partial class localizedURIType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("ContactPerson", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class ContactType {
        
        /// <remarks/>
        public string Company { get; set; }
        
        /// <remarks/>
        public string GivenName { get; set; }
        
        /// <remarks/>
        public string SurName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress", DataType="anyURI")]
        public string[] EmailAddress { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TelephoneNumber")]
        public string[] TelephoneNumber { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ContactTypeType contactType { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public enum ContactTypeType {
        
        /// <remarks/>
        technical,
        
        /// <remarks/>
        support,
        
        /// <remarks/>
        administrative,
        
        /// <remarks/>
        billing,
        
        /// <remarks/>
        other,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("KeyDescriptor", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class KeyDescriptorType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public KeyInfoType KeyInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public KeyTypes use { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    public enum KeyTypes {
        
        /// <remarks/>
        encryption,
        
        /// <remarks/>
        signing,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("KeyInfo", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public partial class KeyInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeConsumingService", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class AttributeConsumingServiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceName")]
        public localizedNameType[] ServiceName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceDescription")]
        public localizedNameType[] ServiceDescription { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RequestedAttribute")]
        public RequestedAttributeType[] RequestedAttribute { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort index { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isDefault { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDefaultSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestedAttributeType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
    [System.Xml.Serialization.XmlRootAttribute("Attribute", Namespace="urn:oasis:names:tc:SAML:2.0:assertion", IsNullable=false)]
    public partial class AttributeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttributeValue", IsNullable=true)]
        public object[] AttributeValue { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string NameFormat { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FriendlyName { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("RequestedAttribute", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class RequestedAttributeType : AttributeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isRequired { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRequiredSpecified { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:metadata")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalMetadataLocation", Namespace="urn:oasis:names:tc:SAML:2.0:metadata", IsNullable=false)]
    public partial class AdditionalMetadataLocationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string @namespace { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value { get; set; }
    }
}
