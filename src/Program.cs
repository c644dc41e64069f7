/*
 * Runs one svcDomainAdminSoap operation named by the first argument and reports its result: Main
 * builds the request by reflection from Field=Value arguments, calls the operation over a
 * BasicHttpBinding channel, prints each public field of the returned result, and exits 0 only when
 * Result is true.
 */
using System;
using System.Linq;
using System.ServiceModel;
using SM_API_Sample.SvcDomainAdmin;

namespace SM_API_Sample {
    public static class Program {
        public static int Main(string[] args) {
            var operations = typeof(svcDomainAdminSoap).GetMethods();
            var operation = operations.FirstOrDefault(m => m.Name == args.FirstOrDefault());
            if (operation == null) {
                Console.WriteLine("Usage: SM_API_Sample <Operation> [Field=Value ...]; operations: " + string.Join(", ", operations.Select(m => m.Name)));
                return 1;
            }
            var request = Activator.CreateInstance(operation.GetParameters()[0].ParameterType);
            // Split with a limit of 2 keeps any later '=' in the value, so "Settings=a=1" gives
            // field Settings the value "a=1"; repeated names fill a string[] field in their given
            // order, while any other field takes the last value only.
            foreach (var values in args.Skip(1).Select(a => a.Split('=', 2)).GroupBy(p => p[0])) {
                var field = request.GetType().GetField(values.Key);
                field.SetValue(request, field.FieldType == typeof(string[]) ? values.Select(p => p[1]).ToArray() : Convert.ChangeType(values.Last()[1], field.FieldType));
            }
            var factory = new ChannelFactory<svcDomainAdminSoap>(new BasicHttpBinding(), new EndpointAddress(Properties.Settings.Default.SM_API_Sample_svcDomainAdmin_svcDomainAdmin));
            var response = operation.Invoke(factory.CreateChannel(), new[] { request });
            var result = (GenericResult)response.GetType().GetFields()[0].GetValue(response);
            foreach (var field in result.GetType().GetFields()) {
                var value = field.GetValue(result);
                Console.WriteLine(field.Name + ": " + (value is string[] items ? string.Join(", ", items) : value));
            }
            return result.Result ? 0 : 1;
        }
    }
}
