/*
 * Holds the inputs for one report generation request and has no validation or behavior of its own.
 */
using RemotePrintCommonInterface;
using System.Collections.Generic;

namespace RemotePrintWCFService
{
    public class ReportGenerateDTO
    {
        public string DataFolder { get; set; }
        public string ReportDesignPath { get; set; }
        /// <summary>
        /// A field, not a property, and it stays null until assigned.
        /// </summary>
        public IList<ReportParameterDTO> Parameters;
        public string ExportFormat { get; set; }
        public string OutputReportPath { get; set; }


        public ReportGenerateDTO()
        {
        }


    }
}
