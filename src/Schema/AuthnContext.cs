namespace Saml2Metadata.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("ComplexAuthenticator", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class ComplexAuthenticatorType {
        
        private ExtensionType[] previousSessionField;
        
        private ExtensionType[] resumeSessionField;
        
        private PublicKeyType digSigField;
        
        private PasswordType passwordField;
        
        private RestrictedPasswordType restrictedPasswordField;
        
        private ExtensionType[] zeroKnowledgeField;
        
        private SharedSecretChallengeResponseType sharedSecretChallengeResponseField;
        
        private ExtensionType[] sharedSecretDynamicPlaintextField;
        
        private ExtensionType[] iPAddressField;
        
        private PublicKeyType asymmetricDecryptionField;
        
        private PublicKeyType asymmetricKeyAgreementField;
        
        private ExtensionType[] subscriberLineNumberField;
        
        private ExtensionType[] userSuffixField;
        
        private ComplexAuthenticatorType complexAuthenticatorField;
        
        private ExtensionType[] previousSession1Field;
        
        private ExtensionType[] resumeSession1Field;
        
        private PublicKeyType digSig1Field;
        
        private PasswordType password1Field;
        
        private RestrictedPasswordType restrictedPassword1Field;
        
        private ExtensionType[] zeroKnowledge1Field;
        
        private SharedSecretChallengeResponseType sharedSecretChallengeResponse1Field;
        
        private ExtensionType[] sharedSecretDynamicPlaintext1Field;
        
        private ExtensionType[] iPAddress1Field;
        
        private PublicKeyType asymmetricDecryption1Field;
        
        private PublicKeyType asymmetricKeyAgreement1Field;
        
        private ExtensionType[] subscriberLineNumber1Field;
        
        private ExtensionType[] userSuffix1Field;
        
        private ExtensionType[] extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] PreviousSession {
            get {
                return this.previousSessionField;
            }
            set {
                this.previousSessionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] ResumeSession {
            get {
                return this.resumeSessionField;
            }
            set {
                this.resumeSessionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PublicKeyType DigSig {
            get {
                return this.digSigField;
            }
            set {
                this.digSigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PasswordType Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RestrictedPasswordType RestrictedPassword {
            get {
                return this.restrictedPasswordField;
            }
            set {
                this.restrictedPasswordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] ZeroKnowledge {
            get {
                return this.zeroKnowledgeField;
            }
            set {
                this.zeroKnowledgeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SharedSecretChallengeResponseType SharedSecretChallengeResponse {
            get {
                return this.sharedSecretChallengeResponseField;
            }
            set {
                this.sharedSecretChallengeResponseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] SharedSecretDynamicPlaintext {
            get {
                return this.sharedSecretDynamicPlaintextField;
            }
            set {
                this.sharedSecretDynamicPlaintextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PublicKeyType AsymmetricDecryption {
            get {
                return this.asymmetricDecryptionField;
            }
            set {
                this.asymmetricDecryptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PublicKeyType AsymmetricKeyAgreement {
            get {
                return this.asymmetricKeyAgreementField;
            }
            set {
                this.asymmetricKeyAgreementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] SubscriberLineNumber {
            get {
                return this.subscriberLineNumberField;
            }
            set {
                this.subscriberLineNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] UserSuffix {
            get {
                return this.userSuffixField;
            }
            set {
                this.userSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ComplexAuthenticatorType ComplexAuthenticator {
            get {
                return this.complexAuthenticatorField;
            }
            set {
                this.complexAuthenticatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("PreviousSession", Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] PreviousSession1 {
            get {
                return this.previousSession1Field;
            }
            set {
                this.previousSession1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("ResumeSession", Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] ResumeSession1 {
            get {
                return this.resumeSession1Field;
            }
            set {
                this.resumeSession1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DigSig", Order=16)]
        public PublicKeyType DigSig1 {
            get {
                return this.digSig1Field;
            }
            set {
                this.digSig1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Password", Order=17)]
        public PasswordType Password1 {
            get {
                return this.password1Field;
            }
            set {
                this.password1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RestrictedPassword", Order=18)]
        public RestrictedPasswordType RestrictedPassword1 {
            get {
                return this.restrictedPassword1Field;
            }
            set {
                this.restrictedPassword1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("ZeroKnowledge", Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] ZeroKnowledge1 {
            get {
                return this.zeroKnowledge1Field;
            }
            set {
                this.zeroKnowledge1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SharedSecretChallengeResponse", Order=20)]
        public SharedSecretChallengeResponseType SharedSecretChallengeResponse1 {
            get {
                return this.sharedSecretChallengeResponse1Field;
            }
            set {
                this.sharedSecretChallengeResponse1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SharedSecretDynamicPlaintext", Order=21)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] SharedSecretDynamicPlaintext1 {
            get {
                return this.sharedSecretDynamicPlaintext1Field;
            }
            set {
                this.sharedSecretDynamicPlaintext1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("IPAddress", Order=22)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] IPAddress1 {
            get {
                return this.iPAddress1Field;
            }
            set {
                this.iPAddress1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AsymmetricDecryption", Order=23)]
        public PublicKeyType AsymmetricDecryption1 {
            get {
                return this.asymmetricDecryption1Field;
            }
            set {
                this.asymmetricDecryption1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AsymmetricKeyAgreement", Order=24)]
        public PublicKeyType AsymmetricKeyAgreement1 {
            get {
                return this.asymmetricKeyAgreement1Field;
            }
            set {
                this.asymmetricKeyAgreement1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SubscriberLineNumber", Order=25)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] SubscriberLineNumber1 {
            get {
                return this.subscriberLineNumber1Field;
            }
            set {
                this.subscriberLineNumber1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("UserSuffix", Order=26)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] UserSuffix1 {
            get {
                return this.userSuffix1Field;
            }
            set {
                this.userSuffix1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension", Order=27)]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("Extension", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class ExtensionType {
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("DigSig", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class PublicKeyType {
        
        private ExtensionType[] extensionField;
        
        private string keyValidationField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string keyValidation {
            get {
                return this.keyValidationField;
            }
            set {
                this.keyValidationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictedPasswordType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("Password", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class PasswordType {
        
        private LengthType lengthField;
        
        private AlphabetType alphabetField;
        
        private Generation generationField;
        
        private ExtensionType[] extensionField;
        
        private string externalVerificationField;
        
        /// <remarks/>
        public LengthType Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public AlphabetType Alphabet {
            get {
                return this.alphabetField;
            }
            set {
                this.alphabetField = value;
            }
        }
        
        /// <remarks/>
        public Generation Generation {
            get {
                return this.generationField;
            }
            set {
                this.generationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string ExternalVerification {
            get {
                return this.externalVerificationField;
            }
            set {
                this.externalVerificationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictedLengthType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("Length", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class LengthType {
        
        private string minField;
        
        private string maxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string min {
            get {
                return this.minField;
            }
            set {
                this.minField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string max {
            get {
                return this.maxField;
            }
            set {
                this.maxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    public partial class RestrictedLengthType : LengthType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("Alphabet", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class AlphabetType {
        
        private string requiredCharsField;
        
        private string excludedCharsField;
        
        private string caseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requiredChars {
            get {
                return this.requiredCharsField;
            }
            set {
                this.requiredCharsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string excludedChars {
            get {
                return this.excludedCharsField;
            }
            set {
                this.excludedCharsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @case {
            get {
                return this.caseField;
            }
            set {
                this.caseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class Generation {
        
        private GenerationMechanism mechanismField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GenerationMechanism mechanism {
            get {
                return this.mechanismField;
            }
            set {
                this.mechanismField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("RestrictedPassword", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class RestrictedPasswordType : PasswordType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("SharedSecretChallengeResponse", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class SharedSecretChallengeResponseType {
        
        private ExtensionType[] extensionField;
        
        private string methodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("AuthenticatorTransportProtocol", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class AuthenticatorTransportProtocolType {
        
        private ExtensionOnlyType itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private ExtensionType[] extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ADSL", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("HTTP", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("IPSec", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("ISDN", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("MobileNetworkEndToEndEncryption", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("MobileNetworkNoEncryption", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("MobileNetworkRadioEncryption", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("PSTN", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("SSL", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlElementAttribute("WTLS", typeof(ExtensionOnlyType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public ExtensionOnlyType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("WrittenConsent", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class ExtensionOnlyType {
        
        private ExtensionType[] extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("Authenticator", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class AuthenticatorBaseType {
        
        private ExtensionType[] previousSessionField;
        
        private ExtensionType[] resumeSessionField;
        
        private PublicKeyType digSigField;
        
        private PasswordType passwordField;
        
        private RestrictedPasswordType restrictedPasswordField;
        
        private ExtensionType[] zeroKnowledgeField;
        
        private SharedSecretChallengeResponseType sharedSecretChallengeResponseField;
        
        private ExtensionType[] sharedSecretDynamicPlaintextField;
        
        private ExtensionType[] iPAddressField;
        
        private PublicKeyType asymmetricDecryptionField;
        
        private PublicKeyType asymmetricKeyAgreementField;
        
        private ExtensionType[] subscriberLineNumberField;
        
        private ExtensionType[] userSuffixField;
        
        private ExtensionType[] extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] PreviousSession {
            get {
                return this.previousSessionField;
            }
            set {
                this.previousSessionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] ResumeSession {
            get {
                return this.resumeSessionField;
            }
            set {
                this.resumeSessionField = value;
            }
        }
        
        /// <remarks/>
        public PublicKeyType DigSig {
            get {
                return this.digSigField;
            }
            set {
                this.digSigField = value;
            }
        }
        
        /// <remarks/>
        public PasswordType Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public RestrictedPasswordType RestrictedPassword {
            get {
                return this.restrictedPasswordField;
            }
            set {
                this.restrictedPasswordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] ZeroKnowledge {
            get {
                return this.zeroKnowledgeField;
            }
            set {
                this.zeroKnowledgeField = value;
            }
        }
        
        /// <remarks/>
        public SharedSecretChallengeResponseType SharedSecretChallengeResponse {
            get {
                return this.sharedSecretChallengeResponseField;
            }
            set {
                this.sharedSecretChallengeResponseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] SharedSecretDynamicPlaintext {
            get {
                return this.sharedSecretDynamicPlaintextField;
            }
            set {
                this.sharedSecretDynamicPlaintextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        /// <remarks/>
        public PublicKeyType AsymmetricDecryption {
            get {
                return this.asymmetricDecryptionField;
            }
            set {
                this.asymmetricDecryptionField = value;
            }
        }
        
        /// <remarks/>
        public PublicKeyType AsymmetricKeyAgreement {
            get {
                return this.asymmetricKeyAgreementField;
            }
            set {
                this.asymmetricKeyAgreementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] SubscriberLineNumber {
            get {
                return this.subscriberLineNumberField;
            }
            set {
                this.subscriberLineNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] UserSuffix {
            get {
                return this.userSuffixField;
            }
            set {
                this.userSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("TimeSyncToken", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class TimeSyncTokenType {
        
        private DeviceTypeType deviceTypeField;
        
        private string seedLengthField;
        
        private booleanType deviceInHandField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeType DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string SeedLength {
            get {
                return this.seedLengthField;
            }
            set {
                this.seedLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public booleanType DeviceInHand {
            get {
                return this.deviceInHandField;
            }
            set {
                this.deviceInHandField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("Token", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class TokenType {
        
        private TimeSyncTokenType timeSyncTokenField;
        
        private ExtensionType[] extensionField;
        
        /// <remarks/>
        public TimeSyncTokenType TimeSyncToken {
            get {
                return this.timeSyncTokenField;
            }
            set {
                this.timeSyncTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("PrincipalAuthenticationMechanism", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class PrincipalAuthenticationMechanismType {
        
        private PasswordType passwordField;
        
        private RestrictedPasswordType restrictedPasswordField;
        
        private TokenType tokenField;
        
        private ExtensionType[] smartcardField;
        
        private ActivationPinType activationPinField;
        
        private ExtensionType[] extensionField;
        
        private string preauthField;
        
        /// <remarks/>
        public PasswordType Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public RestrictedPasswordType RestrictedPassword {
            get {
                return this.restrictedPasswordField;
            }
            set {
                this.restrictedPasswordField = value;
            }
        }
        
        /// <remarks/>
        public TokenType Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] Smartcard {
            get {
                return this.smartcardField;
            }
            set {
                this.smartcardField = value;
            }
        }
        
        /// <remarks/>
        public ActivationPinType ActivationPin {
            get {
                return this.activationPinField;
            }
            set {
                this.activationPinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string preauth {
            get {
                return this.preauthField;
            }
            set {
                this.preauthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("ActivationPin", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class ActivationPinType {
        
        private LengthType lengthField;
        
        private AlphabetType alphabetField;
        
        private Generation generationField;
        
        private ActivationLimitType activationLimitField;
        
        private ExtensionType[] extensionField;
        
        /// <remarks/>
        public LengthType Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public AlphabetType Alphabet {
            get {
                return this.alphabetField;
            }
            set {
                this.alphabetField = value;
            }
        }
        
        /// <remarks/>
        public Generation Generation {
            get {
                return this.generationField;
            }
            set {
                this.generationField = value;
            }
        }
        
        /// <remarks/>
        public ActivationLimitType ActivationLimit {
            get {
                return this.activationLimitField;
            }
            set {
                this.activationLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public ExtensionType[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    public enum GenerationMechanism {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("principal-chosen")]
        principalchosen,
        
        /// <remarks/>
        random,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        ADSL,
        
        /// <remarks/>
        HTTP,
        
        /// <remarks/>
        IPSec,
        
        /// <remarks/>
        ISDN,
        
        /// <remarks/>
        MobileNetworkEndToEndEncryption,
        
        /// <remarks/>
        MobileNetworkNoEncryption,
        
        /// <remarks/>
        MobileNetworkRadioEncryption,
        
        /// <remarks/>
        PSTN,
        
        /// <remarks/>
        SSL,
        
        /// <remarks/>
        WTLS,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    public enum DeviceTypeType {
        
        /// <remarks/>
        hardware,
        
        /// <remarks/>
        software,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    public enum booleanType {
        
        /// <remarks/>
        @true,
        
        /// <remarks/>
        @false,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:ac")]
    [System.Xml.Serialization.XmlRootAttribute("ActivationLimit", Namespace="urn:oasis:names:tc:SAML:2.0:ac", IsNullable=false)]
    public partial class ActivationLimitType {
    }
}
