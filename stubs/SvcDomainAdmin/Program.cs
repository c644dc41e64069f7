// Stand-in for the mail server's svcDomainAdmin web service: serves svcDomainAdminSoap with domains held in memory.
using System.Reflection;
using System.Security.Cryptography;
using SM_API_Sample.SvcDomainAdmin;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore().AddSingleton(DispatchProxy.Create<svcDomainAdminSoap, DomainAdmin>());
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<svcDomainAdminSoap>("/Services/svcDomainAdmin.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

public class Domain {
    public string Path, PrimaryDomainAdmin, PublicKey;
    public bool IsEnabled = true;
    public Dictionary<string, string> Settings;
    public List<string> TargetAddresses = new();
}

// Takes every operation in one place and answers it by name, in the operation's own result type.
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

    // Does the operation's work; returns null on success, else why it failed.
    string Answer(string operation, object request, GenericResult result) {
        object Get(string name) => request.GetType().GetField(name)?.GetValue(request);
        void Set(string name, object value) => result.GetType().GetField(name).SetValue(result, value);
        var name = (string)Get("DomainName");
        var target = (string)Get("TargetAddress");
        switch (operation) {
            case "GetAllDomains": Set("DomainNames", domains.Keys.ToArray()); return null;
            case "GetAllDomainStatistics": Statistics(domains.Values, result); return null;
            case "GetDomainDefaults": Set("Settings", Pairs(defaults, defaults.Keys)); return null;
            case "GetRequestedDomainDefaults": Set("Settings", Pairs(defaults, (string[])Get("Settings"))); return null;
            case "SetRequestedDomainDefaults": Merge(defaults, (string[])Get("Settings")); return null;
            case "AddDomain" or "AddDomainEx":
                if (string.IsNullOrEmpty(name) || domains.ContainsKey(name)) return $"Domain '{name}' is missing or taken";
                domains[name] = new Domain { Path = (string)Get("Path"), PrimaryDomainAdmin = (string)Get("PrimaryDomainAdmin"), Settings = new(defaults) };
                return null;
        }
        if (name == null || !domains.TryGetValue(name, out var domain)) return $"Domain '{name}' not found";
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
            case "UpdateDomain" or "SetRequestedDomainSettings": Merge(domain.Settings, (string[])Get("Settings")); return null;
            case "GetRequestedDomainSettings": Set("Settings", Pairs(domain.Settings, (string[])Get("Settings"))); return null;
            case "GetDomainSettings": Set("Settings", Pairs(domain.Settings, domain.Settings.Keys)); return null;
            case "GenerateDomainKeysCert":
                using (var rsa = RSA.Create((int)Get("KeySize"))) domain.PublicKey = Convert.ToBase64String(rsa.ExportSubjectPublicKeyInfo());
                return null;
            case "GetDomainKeysCert": Set("PublicKey", domain.PublicKey); return domain.PublicKey == null ? $"Domain '{name}' has no DomainKeys certificate" : null;
            case "GetDomainStatistics": Statistics(new[] { domain }, result); return null;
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

    static string[] Pairs(Dictionary<string, string> settings, IEnumerable<string> names) =>
        (names ?? []).Select(n => n + "=" + settings.GetValueOrDefault(n)).ToArray();

    static void Merge(Dictionary<string, string> settings, string[] items) {
        foreach (var pair in (items ?? []).Select(i => i.Split('=', 2))) settings[pair[0]] = pair.ElementAtOrDefault(1);
    }

    static void Statistics(IEnumerable<Domain> of, GenericResult result) {
        var files = of.Where(d => Directory.Exists(d.Path)).SelectMany(d => new DirectoryInfo(d.Path).GetFiles("*", SearchOption.AllDirectories)).ToList();
        ((StatInfoResult)result).MessageCount = files.Count;
        ((StatInfoResult)result).DiskSpaceUsed = files.Sum(f => f.Length);
    }
}
