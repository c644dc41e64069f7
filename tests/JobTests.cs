/*
 * Runs the command-line Program against the in-memory service hosted in the same process, one
 * operation per Run call. The static constructor starts the service once and waits for its port;
 * each test then uses its own domain names, because the service's state lasts for the whole
 * process and all tests share it.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

public class JobTests {
    static JobTests() {
        // Makes Program's settings come from the sample's own config file; this must happen before
        // any setting is first read.
        AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", "SM_API_Sample.dll.config");
        // The service's entry point blocks in app.Run, so it gets its own background thread, which
        // does not keep the test process alive.
        new Thread(() => typeof(DomainAdmin).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "--urls", "http://localhost:8088" } })) { IsBackground = true }.Start();
        // Polls up to 300 times, 100 ms apart, about 30 seconds in all, returning at the first
        // accepted connection; if none succeeds the constructor still ends.
        for (var tries = 0; tries < 300; tries++) {
            try { new TcpClient("localhost", 8088).Dispose(); return; } catch (SocketException) { Thread.Sleep(100); }
        }
    }

    /// <summary>
    /// Captures everything Main prints and checks its exit code, 0 for success and 1 for usage or a
    /// failed result.
    /// </summary>
    static string Run(int code, params string[] args) {
        var output = new StringWriter();
        Console.SetOut(output);
        Assert.Equal(code, SM_API_Sample.Program.Main(args));
        return output.ToString();
    }

    [Fact]
    public void StartReachesServiceOrPrintsUsage() {
        // An unknown operation name prints the usage line and the operation list instead of
        // calling the service.
        Assert.Contains("Usage: SM_API_Sample <Operation>", Run(1, "Foo"));
        Run(0, "GetAllDomains");
    }

    [Fact]
    public void AddAndListDomains() {
        Run(0, "AddDomain", "DomainName=add.test");
        Run(0, "AddDomainEx", "DomainName=addex.test", "PrimaryDomainAdmin=admin");
        Assert.Matches("DomainNames: .*add.test, addex.test", Run(0, "GetAllDomains"));
        // The service matches domain names ignoring case, so "ADD.test" collides with "add.test".
        Assert.Contains("taken", Run(1, "AddDomain", "DomainName=ADD.test"));
    }

    [Fact]
    public void DomainInfoAndState() {
        var domain = "DomainName=state.test";
        Run(0, "AddDomain", domain);
        Run(0, "DisableDomain", domain);
        Assert.Contains("IsEnabled: False", Run(0, "GetDomainInfo", domain));
        Run(0, "EnableDomain", domain);
        Run(0, "ReloadDomain", domain);
        Assert.Contains("IsEnabled: True", Run(0, "GetDomainInfo", domain));
        Run(0, "DeleteDomain", domain);
        Assert.Contains("Domain 'state.test' not found", Run(1, "GetDomainInfo", domain));
    }

    [Fact]
    public void RenameOrMoveDomain() {
        Run(0, "AddDomain", "DomainName=old.test", "Path=/old");
        // RenameDomain has no NewPath field, so the path /old carries over to the new name.
        Run(0, "RenameDomain", "DomainName=old.test", "NewDomainName=new.test");
        Assert.Contains("Path: /old", Run(0, "GetDomainInfo", "DomainName=new.test"));
        Run(0, "UpdateDomainNameAndPath", "DomainName=new.test", "NewDomainName=moved.test", "NewPath=/moved");
        Assert.Contains("Path: /moved", Run(0, "GetDomainInfo", "DomainName=moved.test"));
    }

    [Fact]
    public void DomainSettings() {
        var domain = "DomainName=settings.test";
        Run(0, "AddDomain", domain);
        Run(0, "UpdateDomain", domain, "Settings=a=1");
        Run(0, "SetRequestedDomainSettings", domain, "Settings=a=2", "Settings=b=3");
        // a=1 is overwritten by a=2 and b=3 is added; asking for b then a returns them in that
        // order, and the trailing \n shows nothing else follows.
        Assert.Contains("Settings: b=3, a=2\n", Run(0, "GetRequestedDomainSettings", domain, "Settings=b", "Settings=a"));
        Assert.Contains("a=2, b=3", Run(0, "GetDomainSettings", domain));
    }

    [Fact]
    public void DomainDefaultsTakenByNewDomains() {
        Run(0, "SetRequestedDomainDefaults", "Settings=quota=5", "Settings=spam=on");
        Assert.Contains("Settings: spam=on\n", Run(0, "GetRequestedDomainDefaults", "Settings=spam"));
        Assert.Contains("quota=5, spam=on", Run(0, "GetDomainDefaults"));
        Run(0, "AddDomain", "DomainName=defaults.test");
        // The new domain starts with a copy of the defaults set above.
        Assert.Contains("quota=5, spam=on", Run(0, "GetDomainSettings", "DomainName=defaults.test"));
    }

    [Fact]
    public void PrimaryDomainAdmin() {
        Run(0, "AddDomain", "DomainName=admin.test");
        Run(0, "SetPrimaryDomainAdmin", "DomainName=admin.test", "PrimaryDomainAdmin=boss");
        Assert.Contains("PrimaryDomainAdmin: boss", Run(0, "GetPrimaryDomainAdmin", "DomainName=admin.test"));
    }

    [Fact]
    public void DomainKeysCertificate() {
        Run(0, "AddDomain", "DomainName=keys.test");
        Assert.Contains("no DomainKeys certificate", Run(1, "GetDomainKeysCert", "DomainName=keys.test"));
        Run(0, "GenerateDomainKeysCert", "DomainName=keys.test", "KeySize=1024");
        Assert.Contains("PublicKey: MIGf", Run(0, "GetDomainKeysCert", "DomainName=keys.test"));
    }

    [Fact]
    public void Statistics() {
        var path = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(path + "/a", "abc");
        File.WriteAllText(Directory.CreateDirectory(path + "/sub").FullName + "/b", "12345");
        Run(0, "AddDomain", "DomainName=stats.test", "Path=" + path);
        // Files a (3 bytes) and sub/b (5 bytes) count as 2 messages and 8 bytes, since subfolders
        // are searched too.
        Assert.Contains("MessageCount: 2\nDiskSpaceUsed: 8", Run(0, "GetDomainStatistics", "DomainName=stats.test"));
        Assert.Contains("MessageCount: 2\nDiskSpaceUsed: 8", Run(0, "GetAllDomainStatistics"));
    }

    [Fact]
    public void ForwardingBlocks() {
        var domain = "DomainName=forward.test";
        Run(0, "AddDomain", domain);
        Run(0, "SetDomainForwardingBlock", domain, "TargetAddresses=a@x", "TargetAddresses=b@x");
        Run(0, "AddDomainForwardingBlock", domain, "TargetAddress=c@x");
        Run(0, "SetDomainForwardingBlockByTargetAddress", domain, "TargetAddress=b@x", "NewTargetAddress=d@x");
        Run(0, "DeleteDomainForwardBlockByTargetAddress", domain, "TargetAddress=a@x");
        // a@x and b@x, then c@x appended; b@x is replaced by d@x in place and a@x removed, leaving
        // d@x, c@x.
        Assert.Contains("TargetAddresses: d@x, c@x\n", Run(0, "GetDomainForwardingBlock", domain));
        Assert.Contains("no forwarding block for 'a@x'", Run(1, "GetDomainForwardingBlockByTargetAddress", domain, "TargetAddress=a@x"));
        Run(0, "DeleteDomainForwardingBlock", domain);
        Assert.Contains("TargetAddresses: \n", Run(0, "GetDomainForwarding", domain));
    }
}
