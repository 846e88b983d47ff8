/*
 * Runs regsvr32 on DShowMediaBridge.ax, forwarding every argument except /AppDir=, whose value
 * becomes the quoted folder prefix for the file.
 */
using System;
using System.Diagnostics;

namespace ConsoleApplication3 {
  class Program {
    static void Main(string[] args) {
      
      string appDir = null;
      Process p = new Process();
      p.StartInfo.FileName = "regsvr32";
      p.StartInfo.Arguments = "";
      if (args.Length > 0) {
        for (int i = 0; i < args.Length; i++) {
          string s = args[i];
          if (s.StartsWith("/AppDir=")) {
              // Replace strips every occurrence of the switch text, not just the leading one.
              appDir = s.Replace("/AppDir=", "");
          } else {
            p.StartInfo.Arguments += string.Format("{0} ", args[i]);
          }
        }
      }

      if (!string.IsNullOrEmpty(appDir)) {
        // Ensures the folder joins the file name with a separator.
        if (!appDir.EndsWith(@"\"))
          appDir += @"\";
        p.StartInfo.Arguments += string.Format("\"{0}DShowMediaBridge.ax\"", appDir);
      } else {
        p.StartInfo.Arguments += @"DShowMediaBridge.ax";
      }

      try {
        // The process is neither awaited nor checked.
        p.Start();
      } catch (Exception e) {
        Debug.WriteLine(e.Message);
      }
    }
  }
}
