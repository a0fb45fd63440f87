/*
 * Runs an external program without a window, captures its standard output and returns it prefixed
 * with a tab. A zero timeout waits for the program indefinitely. Any other value waits up to that
 * many seconds and returns a timeout message if the program is still running. Failures are
 * rethrown with the program name, and the reader and process are released in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace Start
{
    public class StartEXE
    {
        internal static string Run(string exeName, string argsLine, int timeoutSeconds)
        {
            // Starting from StreamReader.Null lets finally call Close even when Start throws
            // before any reader is assigned.
            StreamReader streamReader = StreamReader.Null;
            string message = "";
            bool processStatus = false;
            Process start_ = null;
            try
            {
                start_ = new Process();
                start_.StartInfo.FileName = exeName;
                start_.StartInfo.Arguments = argsLine;
                start_.StartInfo.UseShellExecute = false;
                start_.StartInfo.CreateNoWindow = true;
                start_.StartInfo.RedirectStandardOutput = true;
                start_.Start();
                if (0 == timeoutSeconds)                                                //Aguarda sem tempo lomite.
                {
                    streamReader = start_.StandardOutput;
                    // Reading to the end before WaitForExit keeps a full output pipe from blocking
                    // the child while we wait.
                    message = streamReader.ReadToEnd();
                    start_.WaitForExit();
                }
                else
                {
                    // The asynchronous read starts before the timed wait so output keeps draining
                    // during it.
                    Task<string> outputTask = start_.StandardOutput.ReadToEndAsync();
                    // Seconds convert to milliseconds; 5 becomes 5000.
                    processStatus = start_.WaitForExit(timeoutSeconds * 1000 /*~1000 1Sec.*/);
                    if (true == processStatus)                                          //Terminou o programa chamado
                    {
                        streamReader = start_.StandardOutput;
                        message = outputTask.GetAwaiter().GetResult();
                    }
                    else                                                                //Tempo exedido e o programa chamado não finalizou.
                    {
                        message = "Tempo excedido em " + timeoutSeconds + " segundos, aguardando " + exeName + " para finalizar.";
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Um erro ocoreu ao rodar: " + exeName + ".", e);
            }
            finally
            {
                streamReader.Close();
                if (start_ != null)
                {
                    start_.Dispose();
                }
            }
            // The timeout message also gets the tab prefix.
            return "\t" + message;
        }
    }
}
