using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RemotePrintCommonInterface
{
    #region COM Compatible Interface (with GUID)
    /// <summary>
    /// Interface for COM components. Explicitly defines the interface
    /// that can be used to create COM instances. Technically this interface
    /// is optional, but it's the preferred way you should implement your
    /// components for COM support since it allows you to specify the dispid
    /// of the methods and properties explicitly.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [Guid("47974D5A-69DA-4c27-8049-DFA7F9B1F896")]
    public interface IRemotePrintClient
    {
        /// <summary>
        /// Simple Echo test method
        /// </summary>
        /// <param name="inVal"></param>
        /// <returns></returns>
        string Echo(string inVal);

        /// <summary>
        /// Allows you to explicitly set the Uri to the server
        /// </summary>
        /// <param name="uri"></param>
        void SetURI(string uri);

        /// <summary>
        /// Allows you to explicitly set the Uri back to the 
        /// value specified in the ClientProxy.config file
        /// using a manual .Net Wcf client proxy implementation
        /// </summary>
        /// <returns></returns>
        bool SetDefaultURI();

        /// <summary>
        /// Executes the requested app on the server
        /// </summary>
        /// <param name="app"></param>
        /// <param name="workingDirectory"></param>
        /// <param name="macro"></param>
        /// <param name="userID"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        string Execute(string app, string workingDirectory, string macro, string userID, string password);

        /// <summary>
        /// Returns the status of the app from the server
        /// </summary>
        /// <param name="appID"></param>
        /// <param name="errorString"></param>
        /// <returns></returns>
        Byte[] GetStatus(string appID, out string errorString);

        /// <summary>
        /// Updates the status of the app
        /// </summary>
        /// <param name="PID"></param>
        /// <param name="status"></param>
        /// <param name="errorString"></param>
        void UpdateStatus(int PID, Byte[] status, out string errorString);

        /// <summary>
        /// Terminates the app
        /// </summary>
        /// <param name="appID"></param>
        void Terminate(string appID);

        /// <summary>
        /// Updates the server with the list of printers installed on the client machine
        /// </summary>
        /// <returns></returns>
        bool UpdateListOfInstalledPrinters();

        /// <summary>
        /// Validates a printer
        /// </summary>
        /// <param name="printerName"></param>
        /// <returns></returns>
        bool IsPrinterValid(string printerName);

        /// <summary>
        /// Determines if a directory is accessible
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        bool IsDirectoryAccessible(string path);

        /// <summary>
        /// Generates a pdf report from a report design
        /// </summary>
        [ComVisible(false)]
        void GeneratePdf(string dataFolder, string userId, string password, string entityId, string reportDesignPath, string outputReportPath);

        /// <summary>
        /// Generates a SQL report as pdf
        /// </summary>
        [ComVisible(false)]
        void GenerateSQLReportAsPdf(string datafolder, string reportfile, string pdffile, IList<ReportParameterDTO> parms);

        /// <summary>
        /// Generates a SQL report as excel
        /// </summary>
        [ComVisible(false)]
        void GenerateSQLReportAsExcel(string datafolder, string reportfile, string excelfile, IList<ReportParameterDTO> parms);

        /// <summary>
        /// Validates a report
        /// </summary>
        [ComVisible(false)]
        bool ValidateReport(string reportfile);

        /// <summary>
        /// Retrieves the parameters of a report
        /// </summary>
        [ComVisible(false)]
        IList<ReportParameterDTO> RetrieveReportParamters(string dataFolder, string reportfile);
    }
    #endregion
}
