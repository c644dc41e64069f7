/*
 * Provides the client pieces for calling a SOAP service: a settings class that exposes the service
 * endpoint address, and a WCF service contract interface whose methods each take one request
 * message object and return one response message object. Callers read the address through
 * Settings.Default, a single synchronized instance shared by the whole process. A proxy built on
 * the interface then sends each request with the SOAP action named on its method, and the service
 * dispatches on that action. Nothing here writes settings, since the only setting property has
 * just a getter.
 */
namespace SM_API_Sample.Properties {
    
    
    /// <summary>
    /// Deriving from ApplicationSettingsBase means each property is looked up by name through the
    /// base indexer against the application's configuration, and the DefaultSettingValue attribute
    /// supplies the value when the configuration has no entry for it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// The static initializer runs once per application domain, and Synchronized wraps the
        /// instance so calls from several threads are serialized, so every reader of Default shares
        /// this one object and its loaded values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Returns the shared instance instead of creating one; constructing Settings directly
        /// would give an unsynchronized copy that loads its values separately.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope makes the value come from the application's configuration and
        /// read-only at run time; the WebServiceUrl marker flags it as a service address, and the
        /// default attribute is used only when the configuration lacks the key.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://mail.host.example/Services/svcDomainAdmin.asmx")]
        public string SM_API_Sample_svcDomainAdmin_svcDomainAdmin {
            get {
                // The indexer key has to equal the property name exactly, because the base class
                // registers settings under property names; renaming one without the other makes
                // the lookup throw instead of returning the address. The indexer yields object,
                // hence the cast.
                return ((string)(this["SM_API_Sample_svcDomainAdmin_svcDomainAdmin"]));
            }
        }
    }
}
namespace SM_API_Sample.SvcDomainAdmin {
    
    
    /// <summary>
    /// ConfigurationName is the name a client endpoint's contract entry in configuration must use
    /// to bind to this interface, and XmlSerializerFormat makes WCF serialize messages with
    /// XmlSerializer rather than the data contract serializer, so the wire XML follows the XML
    /// serialization attributes on the request and response types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="SvcDomainAdmin.svcDomainAdminSoap")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute()]
    public interface svcDomainAdminSoap {
        
        /// <summary>
        /// Each method takes one request wrapper and returns one response wrapper, so adding a
        /// parameter means changing the message type, not the signature. The Action is what the
        /// service dispatches on and must match its value exactly; ReplyAction "*" stops WCF
        /// checking the action on the reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDomain", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.AddDomainResponse AddDomain(SM_API_Sample.SvcDomainAdmin.AddDomainRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDomainEx", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.AddDomainExResponse AddDomainEx(SM_API_Sample.SvcDomainAdmin.AddDomainExRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDomainNameAndPath", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.UpdateDomainNameAndPathResponse UpdateDomainNameAndPath(SM_API_Sample.SvcDomainAdmin.UpdateDomainNameAndPathRequest request);
        
        /// <summary>
        /// The generate and get forms here are separate operations with their own message types, so
        /// a caller wanting the result of generation makes a second call with the get request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateDomainKeysCert", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GenerateDomainKeysCertResponse GenerateDomainKeysCert(SM_API_Sample.SvcDomainAdmin.GenerateDomainKeysCertRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainKeysCert", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainKeysCertResponse GetDomainKeysCert(SM_API_Sample.SvcDomainAdmin.GetDomainKeysCertRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RenameDomain", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.RenameDomainResponse RenameDomain(SM_API_Sample.SvcDomainAdmin.RenameDomainRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReloadDomain", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.ReloadDomainResponse ReloadDomain(SM_API_Sample.SvcDomainAdmin.ReloadDomainRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDomain", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.UpdateDomainResponse UpdateDomain(SM_API_Sample.SvcDomainAdmin.UpdateDomainRequest request);
        
        /// <summary>
        /// Get and Set operations are paired, with each Set operation taking its own request type
        /// instead of reusing a Get response, so values read must be copied into the matching Set
        /// request before sending.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRequestedDomainDefaults", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetRequestedDomainDefaultsResponse GetRequestedDomainDefaults(SM_API_Sample.SvcDomainAdmin.GetRequestedDomainDefaultsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRequestedDomainSettings", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetRequestedDomainSettingsResponse GetRequestedDomainSettings(SM_API_Sample.SvcDomainAdmin.GetRequestedDomainSettingsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetRequestedDomainDefaults", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.SetRequestedDomainDefaultsResponse SetRequestedDomainDefaults(SM_API_Sample.SvcDomainAdmin.SetRequestedDomainDefaultsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetRequestedDomainSettings", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.SetRequestedDomainSettingsResponse SetRequestedDomainSettings(SM_API_Sample.SvcDomainAdmin.SetRequestedDomainSettingsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDomain", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.DeleteDomainResponse DeleteDomain(SM_API_Sample.SvcDomainAdmin.DeleteDomainRequest request);
        
        /// <summary>
        /// The "All" variants are distinct operations with their own request types, not overloads
        /// of the single-domain calls, so each keeps its own action string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllDomains", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetAllDomainsResponse GetAllDomains(SM_API_Sample.SvcDomainAdmin.GetAllDomainsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainStatistics", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainStatisticsResponse GetDomainStatistics(SM_API_Sample.SvcDomainAdmin.GetDomainStatisticsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllDomainStatistics", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetAllDomainStatisticsResponse GetAllDomainStatistics(SM_API_Sample.SvcDomainAdmin.GetAllDomainStatisticsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPrimaryDomainAdmin", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetPrimaryDomainAdminResponse GetPrimaryDomainAdmin(SM_API_Sample.SvcDomainAdmin.GetPrimaryDomainAdminRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPrimaryDomainAdmin", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.SetPrimaryDomainAdminResponse SetPrimaryDomainAdmin(SM_API_Sample.SvcDomainAdmin.SetPrimaryDomainAdminRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainDefaults", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainDefaultsResponse GetDomainDefaults(SM_API_Sample.SvcDomainAdmin.GetDomainDefaultsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DisableDomain", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.DisableDomainResponse DisableDomain(SM_API_Sample.SvcDomainAdmin.DisableDomainRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EnableDomain", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.EnableDomainResponse EnableDomain(SM_API_Sample.SvcDomainAdmin.EnableDomainRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainInfo", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainInfoResponse GetDomainInfo(SM_API_Sample.SvcDomainAdmin.GetDomainInfoRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainSettings", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainSettingsResponse GetDomainSettings(SM_API_Sample.SvcDomainAdmin.GetDomainSettingsRequest request);
        
        /// <summary>
        /// Forwarding operations come in a plain form and a block form, and the block form has
        /// by-target-address variants; each one is a separate SOAP action, so the service tells
        /// them apart only by the action string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainForwarding", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainForwardingResponse GetDomainForwarding(SM_API_Sample.SvcDomainAdmin.GetDomainForwardingRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainForwardingBlock", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainForwardingBlockResponse GetDomainForwardingBlock(SM_API_Sample.SvcDomainAdmin.GetDomainForwardingBlockRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainForwardingBlockByTargetAddress", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.GetDomainForwardingBlockByTargetAddressResponse GetDomainForwardingBlockByTargetAddress(SM_API_Sample.SvcDomainAdmin.GetDomainForwardingBlockByTargetAddressRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDomainForwardingBlock", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.SetDomainForwardingBlockResponse SetDomainForwardingBlock(SM_API_Sample.SvcDomainAdmin.SetDomainForwardingBlockRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDomainForwardingBlockByTargetAddress", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.SetDomainForwardingBlockByTargetAddressResponse SetDomainForwardingBlockByTargetAddress(SM_API_Sample.SvcDomainAdmin.SetDomainForwardingBlockByTargetAddressRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDomainForwardingBlock", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.AddDomainForwardingBlockResponse AddDomainForwardingBlock(SM_API_Sample.SvcDomainAdmin.AddDomainForwardingBlockRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDomainForwardingBlock", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.DeleteDomainForwardingBlockResponse DeleteDomainForwardingBlock(SM_API_Sample.SvcDomainAdmin.DeleteDomainForwardingBlockRequest request);
        
        /// <summary>
        /// Like the method name, this action reads ForwardBlock where its sibling operations read
        /// ForwardingBlock; because the service matches on the exact action text, the string has to
        /// stay in step with the service's own operation name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDomainForwardBlockByTargetAddress", ReplyAction="*")]
        SM_API_Sample.SvcDomainAdmin.DeleteDomainForwardBlockByTargetAddressResponse DeleteDomainForwardBlockByTargetAddress(SM_API_Sample.SvcDomainAdmin.DeleteDomainForwardBlockByTargetAddressRequest request);
    }
}
