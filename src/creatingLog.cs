/*
 * Keeps a pipe-delimited text log under Documentation beside the executable: one method truncates
 * it with a start line, another appends entries, and a third renders the file as HTML. The HTML
 * builder relies on the appender's layout, splitting each line on '|' into date, user, transaction
 * and process.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

  

namespace MiteTro
{
    class creatingLog
    {
        /// <summary>
        /// Always returns true, and any failure surfaces as a rethrown exception rather than false.
        /// </summary>
        public static bool logentry(string transaction, string datetime,string user,string processtext)
        {
            bool resultValue = true;
            try
            {
                
                using StreamWriter sw = new StreamWriter(Application.StartupPath + "/Documentation/LogSheet.txt", true); // closed however the writing ends
                // The field order is datetime, user, transaction, process, which matches what
                // getLogPage reads as s[0] to s[3].
                sw.WriteLine(String.Format("{0}|{1} | {2} | {3}", datetime, user, transaction, processtext));
                sw.Flush();
                sw.Close();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return resultValue;
        }

        public static bool logentrystart()
        {
            bool resultValue = true;
            try
            {
                
                using StreamWriter sw = new StreamWriter(Application.StartupPath + "/Documentation/LogSheet.txt", false); // closed however the writing ends
                // This line holds one '|', so it splits into two parts and getLogPage writes it as
                // raw text.
                sw.WriteLine(String.Format("Application Started | {0}", DateTime.Now.ToString("dd-MM-yyyy HH:mm")));
                sw.Flush();
                sw.Close();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return resultValue;
        }

        public static StringBuilder getLogPage()
        {
                StringBuilder resultValue = new StringBuilder() ;
            try
            {
                
                using StreamReader sr = new StreamReader(Application.StartupPath + "/Documentation/LogSheet.txt" ); // closed however the reading ends
                int i = 1;
                string _logread = sr.ReadLine();
                resultValue.Append(@"<html><body>");
                while (_logread != null)
                {
                    // A '|' inside any field adds parts, and only the first piece of the process
                    // text reaches s[3].
                    string[] s = _logread.Split('|');                    
                    if (s.Length > 2)
                    {
                        resultValue.Append(@"<table>");
                        resultValue.Append(string.Format("<tr><td>#</td><td>{0}</td></tr>", i));
                        resultValue.Append(string.Format("<tr><td>Date & Time </td><td>{0}</td></tr>", s[0]));
                        resultValue.Append(string.Format("<tr><td>User </td><td>{0}</td></tr>", s[1]));
                        resultValue.Append(string.Format("<tr><td>Transaction </td><td>{0}</td></tr>", s[2]));
                        resultValue.Append(string.Format("<tr><td>Process </td><td>{0}</td></tr>", s[3]));
                       
                        resultValue.Append(@"</table>");
                    }
                    else
                    {
                        resultValue.Append(_logread);
                    }
                        resultValue.Append(@"<hr/>");
                    
                    _logread = sr.ReadLine();
                    // The counter advances for every line, raw ones included, so after the start
                    // line the first entry is numbered 2.
                    i++;
                }
                resultValue.Append(@"</body></html>");
                sr.Close();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return resultValue;
        }

    }
}
