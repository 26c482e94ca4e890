// Stand-in for the tool manager's plug-in API: its tool library is tools.txt in the working folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ToolManager.Plugin {
    public class ToolManagerBootstrapper {
        private HashSet<string> tools;

        public void SetCultureName(string cultureName) {
            CultureInfo.CurrentUICulture = new CultureInfo(cultureName);
        }

        public int QueryToolByToolId(string toolID) {
            if (string.IsNullOrWhiteSpace(toolID)) {
                return 1001;
            }
            if (tools == null) {
                if (!File.Exists("tools.txt")) {
                    return 1002;
                }
                tools = new HashSet<string>(File.ReadAllLines("tools.txt"));
            }
            return tools.Contains(toolID) ? 0 : 1000;
        }

        public void Dispatch() {
            Console.WriteLine(CultureInfo.CurrentUICulture.Name);
            string toolID;
            while (!string.IsNullOrEmpty(toolID = Console.ReadLine())) {
                Console.WriteLine(toolID + " " + QueryToolByToolId(toolID));
            }
        }

        public void UnLoad() {
            tools = null;
        }
    }
}
