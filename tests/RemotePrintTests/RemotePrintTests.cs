/*
 * Two xUnit checks on the shared remote-print contracts: one round-trips three report parameters
 * through DataContractSerializer and compares every member, the other fixes the COM IID of
 * IRemotePrintClient and which of its methods are hidden from COM.
 */
using RemotePrintCommonInterface;
using RemotePrintWCFService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Xunit;

namespace RemotePrintTests
{
    public class RemotePrintTests
    {
        [Fact]
        public void ReportParametersKeepEveryDataMemberThroughDataContractSerializer()
        {
            var request = new ReportGenerateDTO
            {
                Parameters = new List<ReportParameterDTO>
                {
                    new ReportParameterDTO { Name = "Customer", ParameterType = "selectOne", Required = true, Prompt = "Customer", ValueType = "Text", Value = "ACME" },
                    new ReportParameterDTO { Name = "Invoice", ParameterType = "range", ValueType = "Integer", RangeStartValue = "100", RangeEndValue = "200" },
                    new ReportParameterDTO { Name = "Region", ParameterType = "list", ValueType = "Text", List = new List<string> { "North", "South" }, Hidden = true },
                }
            };
            var serializer = new DataContractSerializer(typeof(IList<ReportParameterDTO>));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, request.Parameters);
            // Rewinds after writing so ReadObject starts at the first byte.
            stream.Position = 0;
            var back = (IList<ReportParameterDTO>)serializer.ReadObject(stream);

            // Counts are checked first because Zip stops at the shorter list and would silently
            // skip missing parameters.
            Assert.Equal(request.Parameters.Count, back.Count);
            foreach (var (sent, got) in request.Parameters.Zip(back))
            {
                Assert.Equal(sent.Name, got.Name);
                Assert.Equal(sent.ParameterType, got.ParameterType);
                Assert.Equal(sent.Required, got.Required);
                Assert.Equal(sent.Prompt, got.Prompt);
                Assert.Equal(sent.ValueType, got.ValueType);
                Assert.Equal(sent.Value, got.Value);
                Assert.Equal(sent.RangeStartValue, got.RangeStartValue);
                Assert.Equal(sent.RangeEndValue, got.RangeEndValue);
                // xUnit compares the lists element by element, so Region must come back as North
                // then South in that order.
                Assert.Equal(sent.List, got.List);
                Assert.Equal(sent.Hidden, got.Hidden);
            }
        }

        [Fact]
        public void RemotePrintClientKeepsItsIidAndHidesOnlyTheReportMembersFromCom()
        {
            // Fails if the interface ID that COM callers bind to changes.
            Assert.Equal(new Guid("47974D5A-69DA-4c27-8049-DFA7F9B1F896"), Marshal.GenerateGuidForType(typeof(IRemotePrintClient)));

            // Methods without a ComVisible attribute give null, not false, so only methods
            // explicitly marked invisible are collected; sorting makes the comparison independent
            // of reflection order.
            var hidden = typeof(IRemotePrintClient).GetMethods()
                .Where(m => m.GetCustomAttribute<ComVisibleAttribute>()?.Value == false)
                .Select(m => m.Name)
                .OrderBy(n => n);
            Assert.Equal(new[] { "GeneratePdf", "GenerateSQLReportAsExcel", "GenerateSQLReportAsPdf", "RetrieveReportParamters", "ValidateReport" }, hidden);
            // The count covers only methods declared on the interface itself, property accessors
            // included, since GetMethods on an interface does not return members of interfaces it
            // extends.
            Assert.Equal(15, typeof(IRemotePrintClient).GetMethods().Length);
        }
    }
}
