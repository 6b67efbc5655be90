// Stand-ins for the client framework's message boxes and exceptions. With the setting MessageBoxToStandardError
// set to true, messages go to standard error instead of a dialog, so that unattended runs never wait.
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        internal static readonly bool ToStandardError = ConfigurationManager.AppSettings["MessageBoxToStandardError"] == "true";

        public static void Show(string text)
        {
            if (ToStandardError) Console.Error.WriteLine(text);
            else MessageBox.Show(text);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }

    /// <summary>Refuses a value the user entered.</summary>
    public class UIException : Exception
    {
        public UIException() : base("The value is not valid.") { }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message, Exception inner) : base(message, inner) { }
    }
}
