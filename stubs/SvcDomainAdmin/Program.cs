// Stand-in for the mail server's svcDomainAdmin web service, with domains held in memory.
using System.Reflection;
using System.Security.Cryptography;
using SM_API_Sample.SvcDomainAdmin;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore().AddSingleton(DispatchProxy.Create<svcDomainAdminSoap, DomainAdmin>());
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<svcDomainAdminSoap>("/Services/svcDomainAdmin.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

public class Domain { public string Path, PrimaryDomainAdmin, PublicKey; public bool IsEnabled = true; public Dictionary<string, string> Settings; public List<string> TargetAddresses = new(); }

// Answers every operation by name, in its own result type.
public class DomainAdmin : DispatchProxy {
    readonly Dictionary<string, Domain> domains = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> defaults = new();

    protected override object Invoke(MethodInfo method, object[] args) {
        var response = Activator.CreateInstance(method.ReturnType);
        var field = method.ReturnType.GetFields()[0];
        var result = (GenericResult)Activator.CreateInstance(field.FieldType);
        field.SetValue(response, result);
        lock (domains) result.Message = Answer(method.Name, args[0], result);
        result.Result = result.Message == null;
        return response;
    }

    // Does the operation's work: null on success, else why it failed.
    string Answer(string operation, object request, GenericResult result) {
        object Get(string name) => request.GetType().GetField(name)?.GetValue(request);
        void Set(string name, object value) => result.GetType().GetField(name).SetValue(result, value);
        var name = (string)Get("DomainName");
        var target = (string)Get("TargetAddress");
        var settings = (string[])Get("Settings");
        void Statistics(IEnumerable<Domain> of) {
            var files = of.Where(d => Directory.Exists(d.Path)).SelectMany(d => new DirectoryInfo(d.Path).GetFiles("*", SearchOption.AllDirectories)).ToList();
            Set("MessageCount", files.Count);
            Set("DiskSpaceUsed", files.Sum(f => f.Length));
        }
        switch (operation) {
            case "GetAllDomains": Set("DomainNames", domains.Keys.ToArray()); return null;
            case "GetAllDomainStatistics": Statistics(domains.Values); return null;
            case "GetDomainDefaults": Set("Settings", Pairs(defaults, defaults.Keys)); return null;
            case "GetRequestedDomainDefaults": Set("Settings", Pairs(defaults, settings)); return null;
            case "SetRequestedDomainDefaults": Merge(defaults, settings); return null;
            case "AddDomain" or "AddDomainEx":
                if (string.IsNullOrEmpty(name) || domains.ContainsKey(name)) return $"Domain '{name}' is missing or taken";
                domains[name] = new Domain { Path = (string)Get("Path"), PrimaryDomainAdmin = (string)Get("PrimaryDomainAdmin"), Settings = new(defaults) };
                return null;
        }
        if (!domains.TryGetValue(name ?? "", out var domain)) return $"Domain '{name}' not found";
        switch (operation) {
            case "RenameDomain" or "UpdateDomainNameAndPath":
                var newName = (string)Get("NewDomainName");
                if (string.IsNullOrEmpty(newName) || domains.ContainsKey(newName)) return $"Domain '{newName}' is missing or taken";
                domains.Remove(name);
                domains[newName] = domain;
                domain.Path = (string)Get("NewPath") ?? domain.Path;
                return null;
            case "ReloadDomain": return null;
            case "DeleteDomain": domains.Remove(name); return null;
            case "DisableDomain" or "EnableDomain": domain.IsEnabled = operation == "EnableDomain"; return null;
            case "GetDomainInfo" or "GetPrimaryDomainAdmin": Set("Path", domain.Path); Set("IsEnabled", domain.IsEnabled); Set("PrimaryDomainAdmin", domain.PrimaryDomainAdmin); return null;
            case "SetPrimaryDomainAdmin": domain.PrimaryDomainAdmin = (string)Get("PrimaryDomainAdmin"); return null;
            case "UpdateDomain" or "SetRequestedDomainSettings": Merge(domain.Settings, settings); return null;
            case "GetRequestedDomainSettings": Set("Settings", Pairs(domain.Settings, settings)); return null;
            case "GetDomainSettings": Set("Settings", Pairs(domain.Settings, domain.Settings.Keys)); return null;
            case "GenerateDomainKeysCert": domain.PublicKey = Convert.ToBase64String(RSA.Create((int)Get("KeySize")).ExportSubjectPublicKeyInfo()); return null;
            case "GetDomainKeysCert": Set("PublicKey", domain.PublicKey); return domain.PublicKey == null ? $"Domain '{name}' has no DomainKeys certificate" : null;
            case "GetDomainStatistics": Statistics(new[] { domain }); return null;
            case "GetDomainForwarding" or "GetDomainForwardingBlock": Set("TargetAddresses", domain.TargetAddresses.ToArray()); return null;
            case "SetDomainForwardingBlock": domain.TargetAddresses = new((string[])Get("TargetAddresses") ?? []); return null;
            case "AddDomainForwardingBlock": domain.TargetAddresses.Add(target); return null;
            case "DeleteDomainForwardingBlock": domain.TargetAddresses.Clear(); return null;
        }
        var index = domain.TargetAddresses.IndexOf(target);
        if (index < 0) return $"Domain '{name}' has no forwarding block for '{target}'";
        if (operation == "GetDomainForwardingBlockByTargetAddress") Set("TargetAddresses", new[] { target });
        else if (operation == "SetDomainForwardingBlockByTargetAddress") domain.TargetAddresses[index] = (string)Get("NewTargetAddress");
        else domain.TargetAddresses.RemoveAt(index);
        return null;
    }

    static string[] Pairs(Dictionary<string, string> values, IEnumerable<string> names) =>
        (names ?? []).Select(n => n + "=" + values.GetValueOrDefault(n)).ToArray();

    static void Merge(Dictionary<string, string> values, string[] items) {
        foreach (var pair in (items ?? []).Select(i => i.Split('=', 2))) values[pair[0]] = pair.ElementAtOrDefault(1);
    }
}
