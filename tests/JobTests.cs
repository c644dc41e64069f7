using System;
using System.IO;
using Xunit;

public class JobTests {
    static JobTests() {
        AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", "SM_API_Sample.dll.config");
    }

    static (int, string) Run(params string[] args) {
        var output = new StringWriter();
        Console.SetOut(output);
        return (SM_API_Sample.Program.Main(args), output.ToString());
    }

    [Fact]
    public void UnknownOperationPrintsUsage() {
        var (code, output) = Run("Foo");
        Assert.Equal(1, code);
        Assert.Contains("Usage: SM_API_Sample <Operation>", output);
        Assert.Contains("GetAllDomains", output);
    }
}
