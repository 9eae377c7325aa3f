using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using Debug = UnityEngine.Debug;

[Obfuscation(Exclude = false)]
public static class ProcessUtils
{
    public class ProcessResult
    {
        public readonly string StandardError;
        public readonly string StandardOutput;
        public readonly int ExitCode;
        public ProcessResult(string standardOutput, string standardError, int exitCode)
        {
            StandardOutput = standardOutput;
            StandardError = standardError;
            ExitCode = exitCode;
        }
    }

    /// <summary>
    /// Wraps a System.Diagnostics.Process for use in console programs.  Redirects the child's standard output and standard
    /// error, and provides async processing for them.  Eliminates all sorts of generally frustrating
    /// boilerplate that hangs around Process and ProcessStartInfo.
    /// </summary>
    /// <param name="startInfo">
    /// The ProcessStartInfo with which the process should be started.  Certain fields will be
    /// overridden for async operation.
    /// </param>
    /// <returns>Returns a promise that resolves with the output and exit code of the underlying Process.</returns>
    public static RSG.IPromise<ProcessResult> Run(ProcessStartInfo startInfo)
    {
        // Override the process startup parameters so that we can redirect the streams
        // and monitor the output asynchronously
        startInfo.UseShellExecute = false;
        startInfo.CreateNoWindow = true;
        startInfo.RedirectStandardError = true;
        startInfo.RedirectStandardOutput = true;

        return new RSG.Promise<ProcessResult>((resolve, reject) => {
            Process process = null;
            StringBuilder stdout = new StringBuilder();
            StringBuilder stderr = new StringBuilder();
            try 
            {
                process = Process.Start(startInfo);

                // NB - these are register-before-begin operationsations
                // Each line is handed on without its break, which is put back, and the stream's end as null.
                process.OutputDataReceived += (sender, ev) => stdout.Append(ev.Data == null ? null : ev.Data + "\n");
                process.ErrorDataReceived += (sender, ev) => stderr.Append(ev.Data == null ? null : ev.Data + "\n");
                // Handlers must be attached before BeginRead so that no early output is lost.
                process.BeginErrorReadLine();
                process.BeginOutputReadLine();

                // NB - registered AFTER BeginXXX-ing, and events are raised only once it is attached, so a
                // child that has already exited still raises Exited
                process.Exited += (sender, ev) => 
                {
                    try
                    {
                        // Waits until the redirected output has been read to its end.
                        process.WaitForExit();
                        resolve(new ProcessResult(stdout.ToString(), stderr.ToString(), process.ExitCode));
                    }
                    finally
                    {
                        // NB - ARGH THIS IS IMPORTANT (effectively blow up proc resources and hclose all pipe handles)
                        process.Dispose();
                    }

                };
                process.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                reject(ex);

                // NB - ARGH THIS IS IMPORTANT (effectively blow up proc resources and hclose all pipe handles)
                if (process != null)
                {
                    process.Dispose();
                }
            }
        });
    }
}
