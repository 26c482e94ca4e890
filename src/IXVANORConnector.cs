/*
 * Reads a culture name and an optional tool ID from the command line and drives a
 * ToolManagerBootstrapper with them. The culture is set first; then the code either dispatches or
 * queries one tool and turns the result into the process exit code. It unloads the bootstrapper
 * last.
 */
using System;
using ToolManager.Plugin;

namespace TeltaTo {
    public class IXVANORConnector {
        private static void Main(string[] args) {
            string cultureName = "en";
            if (args != null) {
                // One argument runs Dispatch. Null arguments, or any count other than one or two,
                // do nothing and leave the exit code at 0.
                if (args.Length == 1) {
                    cultureName = args[0];
                    ToolManagerBootstrapper bootstrapper = new ToolManagerBootstrapper();
                    bootstrapper.SetCultureName(cultureName);
                    bootstrapper.Dispatch();
                    bootstrapper.UnLoad();
                } else if (args.Length == 2) {
                    cultureName = args[0];
                    string toolID = args[1];
                    ToolManagerBootstrapper bootstrapper = new ToolManagerBootstrapper();
                    bootstrapper.SetCultureName(cultureName);
                    int errorCode = bootstrapper.QueryToolByToolId(toolID);
                    // Only 1000, 1001 and 1002 pass through as exit codes. Any other result,
                    // including 0, becomes 1.
                    if (errorCode == 1000) {
                        Environment.ExitCode = 1000;
                    } else if (errorCode == 1001) {
                        Environment.ExitCode = 1001;
                    } else if (errorCode == 1002) {
                        Environment.ExitCode = 1002;
                    } else {
                        Environment.ExitCode = 1;
                    }
                    bootstrapper.UnLoad();
                }
            }
        }
    }
}
