/*
 * Builds a two-parameter report request, round-trips its parameter list through
 * DataContractSerializer in memory, writes each parameter as read back to the console, then writes
 * the COM interface ID of IRemotePrintClient.
 */
using RemotePrintCommonInterface;
using RemotePrintWCFService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace RemotePrintExample
{
    /// <summary>
    /// Fills a report request, sends its parameters through DataContractSerializer as WCF would,
    /// prints them as they came back, and prints the COM IID of IRemotePrintClient.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var request = new ReportGenerateDTO
            {
                Parameters = new List<ReportParameterDTO>
                {
                    new ReportParameterDTO { Name = "Customer", ParameterType = "selectOne", Required = true, ValueType = "Text", Value = "ACME" },
                    new ReportParameterDTO { Name = "Invoice", ParameterType = "range", ValueType = "Integer", RangeStartValue = "100", RangeEndValue = "200" },
                }
            };

            // The contract type given here must match on both write and read, which is why one
            // serializer does both.
            var serializer = new DataContractSerializer(typeof(IList<ReportParameterDTO>));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, request.Parameters);
            // Rewinds the stream that WriteObject left at its end; without this, ReadObject has
            // nothing to parse.
            stream.Position = 0;
            foreach (var parameter in (IList<ReportParameterDTO>)serializer.ReadObject(stream))
            {
                // Invoice, for example, prints its range as 100..200.
                Console.WriteLine($"{parameter.Name} ({parameter.ParameterType}, {parameter.ValueType}): value={parameter.Value} range={parameter.RangeStartValue}..{parameter.RangeEndValue} required={parameter.Required}");
            }

            // GenerateGuidForType returns the GuidAttribute value when one is present, otherwise a
            // GUID derived from the type.
            Console.WriteLine($"IRemotePrintClient IID: {Marshal.GenerateGuidForType(typeof(IRemotePrintClient))}");
        }
    }
}
