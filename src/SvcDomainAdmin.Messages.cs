/*
 * Declares the domain service's request and response messages and the result objects they carry.
 * Program sets request fields by name, inherited ones included, so shared fields live in base
 * classes such as DomainRequest. Each response wraps exactly one result field, which Program and
 * the stub both reach as the first public field and treat as GenericResult; its declared type
 * decides which extra fields an operation can return and print.
 */
namespace SM_API_Sample.SvcDomainAdmin {
    using System.ServiceModel;

    /// <summary>
    /// Result sets Program's exit code, 0 only when true, and Message holds the stub's failure
    /// text; every other result class adds fields on top, and Program prints them all, these two
    /// included.
    /// </summary>
    public class GenericResult { public bool Result; public string Message; }
    /// <summary>
    /// A string[] prints as its items joined by ", ", so two domains print as one line such as
    /// "DomainNames: add.test, addex.test".
    /// </summary>
    public class DomainListResult : GenericResult { public string[] DomainNames; }
    /// <summary>
    /// Shared by the GetDomainInfo and GetPrimaryDomainAdmin responses, so both operations return
    /// the path, enabled flag and primary admin together.
    /// </summary>
    public class DomainInfoResult : GenericResult { public string Path; public bool IsEnabled; public string PrimaryDomainAdmin; }
    /// <summary>
    /// The stub fills each entry as a name=value string.
    /// </summary>
    public class SettingsResult : GenericResult { public string[] Settings; }
    /// <summary>
    /// Field types match what the stub computes: a file count as int and a byte total as long,
    /// taken over every file under a domain's path.
    /// </summary>
    public class StatInfoResult : GenericResult { public int MessageCount; public long DiskSpaceUsed; }
    public class DomainKeysCertResult : GenericResult { public string PublicKey; }
    public class ForwardingBlockResult : GenericResult { public string[] TargetAddresses; }

    /// <summary>
    /// Base of most requests; Program finds DomainName through GetField on the derived type, which
    /// also returns inherited public fields, so "DomainName=x" works for every subclass.
    /// </summary>
    [MessageContract] public class DomainRequest { [MessageBodyMember] public string DomainName; }
    /// <summary>
    /// Settings carries name=value pairs when writing and bare names when reading; each repeated
    /// "Settings=" argument adds one entry.
    /// </summary>
    [MessageContract] public class DomainSettingsRequest : DomainRequest { [MessageBodyMember] public string[] Settings; }
    [MessageContract] public class SettingsRequest { [MessageBodyMember] public string[] Settings; }
    [MessageContract] public class TargetAddressRequest : DomainRequest { [MessageBodyMember] public string TargetAddress; }

    /// <summary>
    /// WrapperName names the element that wraps the message body and here equals the class name
    /// without "Request"; an unset Path is stored as null by the stub.
    /// </summary>
    [MessageContract(WrapperName = "AddDomain")] public class AddDomainRequest : DomainRequest { [MessageBodyMember] public string Path; }
    [MessageContract(WrapperName = "AddDomainEx")] public class AddDomainExRequest : AddDomainRequest { [MessageBodyMember] public string PrimaryDomainAdmin; }
    /// <summary>
    /// The stub rejects a NewDomainName that is empty or already used, and keeps the domain's path
    /// because this class has no NewPath field.
    /// </summary>
    [MessageContract(WrapperName = "RenameDomain")] public class RenameDomainRequest : DomainRequest { [MessageBodyMember] public string NewDomainName; }
    /// <summary>
    /// Adds NewPath to the rename fields, so one call changes name and path; an unset NewPath keeps
    /// the old path in the stub.
    /// </summary>
    [MessageContract(WrapperName = "UpdateDomainNameAndPath")] public class UpdateDomainNameAndPathRequest : RenameDomainRequest { [MessageBodyMember] public string NewPath; }
    /// <summary>
    /// KeySize is the only int field among the requests; Program converts its text with
    /// Convert.ChangeType, so "KeySize=1024" gives 1024 and non-numeric text throws.
    /// </summary>
    [MessageContract(WrapperName = "GenerateDomainKeysCert")] public class GenerateDomainKeysCertRequest : DomainRequest { [MessageBodyMember] public int KeySize; }
    /// <summary>
    /// Empty bodies here and below mean the operation needs only the inherited DomainName.
    /// </summary>
    [MessageContract(WrapperName = "GetDomainKeysCert")] public class GetDomainKeysCertRequest : DomainRequest { }
    [MessageContract(WrapperName = "ReloadDomain")] public class ReloadDomainRequest : DomainRequest { }
    [MessageContract(WrapperName = "DeleteDomain")] public class DeleteDomainRequest : DomainRequest { }
    [MessageContract(WrapperName = "DisableDomain")] public class DisableDomainRequest : DomainRequest { }
    [MessageContract(WrapperName = "EnableDomain")] public class EnableDomainRequest : DomainRequest { }
    [MessageContract(WrapperName = "GetDomainInfo")] public class GetDomainInfoRequest : DomainRequest { }
    [MessageContract(WrapperName = "GetPrimaryDomainAdmin")] public class GetPrimaryDomainAdminRequest : DomainRequest { }
    [MessageContract(WrapperName = "SetPrimaryDomainAdmin")] public class SetPrimaryDomainAdminRequest : DomainRequest { [MessageBodyMember] public string PrimaryDomainAdmin; }
    [MessageContract(WrapperName = "UpdateDomain")] public class UpdateDomainRequest : DomainSettingsRequest { }
    [MessageContract(WrapperName = "SetRequestedDomainSettings")] public class SetRequestedDomainSettingsRequest : DomainSettingsRequest { }
    /// <summary>
    /// Reuses Settings as the list of names to read; the stub answers in the order the names were
    /// given.
    /// </summary>
    [MessageContract(WrapperName = "GetRequestedDomainSettings")] public class GetRequestedDomainSettingsRequest : DomainSettingsRequest { }
    [MessageContract(WrapperName = "GetDomainSettings")] public class GetDomainSettingsRequest : DomainRequest { }
    [MessageContract(WrapperName = "SetRequestedDomainDefaults")] public class SetRequestedDomainDefaultsRequest : SettingsRequest { }
    [MessageContract(WrapperName = "GetRequestedDomainDefaults")] public class GetRequestedDomainDefaultsRequest : SettingsRequest { }
    [MessageContract(WrapperName = "GetDomainDefaults")] public class GetDomainDefaultsRequest { }
    [MessageContract(WrapperName = "GetAllDomains")] public class GetAllDomainsRequest { }
    [MessageContract(WrapperName = "GetAllDomainStatistics")] public class GetAllDomainStatisticsRequest { }
    [MessageContract(WrapperName = "GetDomainStatistics")] public class GetDomainStatisticsRequest : DomainRequest { }
    [MessageContract(WrapperName = "GetDomainForwarding")] public class GetDomainForwardingRequest : DomainRequest { }
    [MessageContract(WrapperName = "GetDomainForwardingBlock")] public class GetDomainForwardingBlockRequest : DomainRequest { }
    /// <summary>
    /// Like the other TargetAddressRequest operations, this one fails in the stub when the address
    /// is not in the domain's list.
    /// </summary>
    [MessageContract(WrapperName = "GetDomainForwardingBlockByTargetAddress")] public class GetDomainForwardingBlockByTargetAddressRequest : TargetAddressRequest { }
    [MessageContract(WrapperName = "AddDomainForwardingBlock")] public class AddDomainForwardingBlockRequest : TargetAddressRequest { }
    [MessageContract(WrapperName = "DeleteDomainForwardBlockByTargetAddress")] public class DeleteDomainForwardBlockByTargetAddressRequest : TargetAddressRequest { }
    /// <summary>
    /// Replaces the whole list; each repeated "TargetAddresses=" argument adds one address in
    /// order.
    /// </summary>
    [MessageContract(WrapperName = "SetDomainForwardingBlock")] public class SetDomainForwardingBlockRequest : DomainRequest { [MessageBodyMember] public string[] TargetAddresses; }
    [MessageContract(WrapperName = "SetDomainForwardingBlockByTargetAddress")] public class SetDomainForwardingBlockByTargetAddressRequest : TargetAddressRequest { [MessageBodyMember] public string NewTargetAddress; }
    [MessageContract(WrapperName = "DeleteDomainForwardingBlock")] public class DeleteDomainForwardingBlockRequest : DomainRequest { }

    /// <summary>
    /// Each response has exactly one body member, named after the operation plus "Result"; Program
    /// and the stub both reach it as the first public field, so adding a second field could change
    /// which one they read. Its declared type is the result class the stub creates, so it must
    /// declare every field the stub sets for that operation.
    /// </summary>
    [MessageContract] public class AddDomainResponse { [MessageBodyMember] public GenericResult AddDomainResult; }
    [MessageContract] public class AddDomainExResponse { [MessageBodyMember] public GenericResult AddDomainExResult; }
    [MessageContract] public class UpdateDomainNameAndPathResponse { [MessageBodyMember] public GenericResult UpdateDomainNameAndPathResult; }
    [MessageContract] public class RenameDomainResponse { [MessageBodyMember] public GenericResult RenameDomainResult; }
    [MessageContract] public class GenerateDomainKeysCertResponse { [MessageBodyMember] public GenericResult GenerateDomainKeysCertResult; }
    [MessageContract] public class GetDomainKeysCertResponse { [MessageBodyMember] public DomainKeysCertResult GetDomainKeysCertResult; }
    [MessageContract] public class ReloadDomainResponse { [MessageBodyMember] public GenericResult ReloadDomainResult; }
    [MessageContract] public class DeleteDomainResponse { [MessageBodyMember] public GenericResult DeleteDomainResult; }
    [MessageContract] public class DisableDomainResponse { [MessageBodyMember] public GenericResult DisableDomainResult; }
    [MessageContract] public class EnableDomainResponse { [MessageBodyMember] public GenericResult EnableDomainResult; }
    [MessageContract] public class GetDomainInfoResponse { [MessageBodyMember] public DomainInfoResult GetDomainInfoResult; }
    /// <summary>
    /// Uses DomainInfoResult rather than a smaller result, so the stub's shared GetDomainInfo
    /// branch can also set Path and IsEnabled here.
    /// </summary>
    [MessageContract] public class GetPrimaryDomainAdminResponse { [MessageBodyMember] public DomainInfoResult GetPrimaryDomainAdminResult; }
    [MessageContract] public class SetPrimaryDomainAdminResponse { [MessageBodyMember] public GenericResult SetPrimaryDomainAdminResult; }
    [MessageContract] public class UpdateDomainResponse { [MessageBodyMember] public GenericResult UpdateDomainResult; }
    [MessageContract] public class SetRequestedDomainSettingsResponse { [MessageBodyMember] public GenericResult SetRequestedDomainSettingsResult; }
    [MessageContract] public class GetRequestedDomainSettingsResponse { [MessageBodyMember] public SettingsResult GetRequestedDomainSettingsResult; }
    [MessageContract] public class GetDomainSettingsResponse { [MessageBodyMember] public SettingsResult GetDomainSettingsResult; }
    [MessageContract] public class SetRequestedDomainDefaultsResponse { [MessageBodyMember] public GenericResult SetRequestedDomainDefaultsResult; }
    [MessageContract] public class GetRequestedDomainDefaultsResponse { [MessageBodyMember] public SettingsResult GetRequestedDomainDefaultsResult; }
    [MessageContract] public class GetDomainDefaultsResponse { [MessageBodyMember] public SettingsResult GetDomainDefaultsResult; }
    [MessageContract] public class GetAllDomainsResponse { [MessageBodyMember] public DomainListResult GetAllDomainsResult; }
    [MessageContract] public class GetAllDomainStatisticsResponse { [MessageBodyMember] public StatInfoResult GetAllDomainStatisticsResult; }
    [MessageContract] public class GetDomainStatisticsResponse { [MessageBodyMember] public StatInfoResult GetDomainStatisticsResult; }
    [MessageContract] public class GetDomainForwardingResponse { [MessageBodyMember] public ForwardingBlockResult GetDomainForwardingResult; }
    [MessageContract] public class GetDomainForwardingBlockResponse { [MessageBodyMember] public ForwardingBlockResult GetDomainForwardingBlockResult; }
    [MessageContract] public class GetDomainForwardingBlockByTargetAddressResponse { [MessageBodyMember] public ForwardingBlockResult GetDomainForwardingBlockByTargetAddressResult; }
    [MessageContract] public class AddDomainForwardingBlockResponse { [MessageBodyMember] public GenericResult AddDomainForwardingBlockResult; }
    [MessageContract] public class DeleteDomainForwardBlockByTargetAddressResponse { [MessageBodyMember] public GenericResult DeleteDomainForwardBlockByTargetAddressResult; }
    [MessageContract] public class SetDomainForwardingBlockResponse { [MessageBodyMember] public GenericResult SetDomainForwardingBlockResult; }
    [MessageContract] public class SetDomainForwardingBlockByTargetAddressResponse { [MessageBodyMember] public GenericResult SetDomainForwardingBlockByTargetAddressResult; }
    [MessageContract] public class DeleteDomainForwardingBlockResponse { [MessageBodyMember] public GenericResult DeleteDomainForwardingBlockResult; }
}
