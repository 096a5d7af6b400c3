/*
 * Runs ipconfig/all in a hidden cmd.exe and picks a MAC address from its text. ExecuteInCmd
 * returns everything the shell printed. GetMacByIpConfig scans the trimmed lines in order,
 * collects the Physical Address values, and chooses one based on the DNS Servers and NetBIOS lines
 * that follow them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace NORTATRO.PELDEZA.Client.BFL
{
    public class MacAddressHelper
    {
        /// <summary>
        /// ipconfig /all命令的结果里面找mac地址
        /// </summary>
        /// <returns></returns>
        public string GetMacByIpConfig()
        {
            List<string> macAddressList = new List<string>();
            // chcp 437 sets the console code page before ipconfig runs, and the parser below
            // matches English labels.
            string result = ExecuteInCmd("chcp 437&&ipconfig/all");
            IEnumerable<string> strArray = result.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToList();
            foreach (var line in strArray)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                // The value is read from column 36 of the trimmed line, where the padded label
                // ends, so the line must be at least 36 characters long.
                if (line.StartsWith("Physical Address"))
                    macAddressList.Add(line.Substring(36) ?? string.Empty);
                else if (line.StartsWith("DNS Servers") && (line.Length > 36) && line.Substring(36).Contains("::"))
                {//local network has no dns servers
                    macAddressList.Clear();
                    continue;
                }
                else if (macAddressList.Count > 0 && line.StartsWith("NetBIOS") && line.Contains("Enabled"))
                    return macAddressList.Last();

            }
            // Without such a NetBIOS line the first collected address is returned, or null when
            // none was found.
            return macAddressList.FirstOrDefault();
        }


        /// <summary>    
        /// 执行Windows的cmd命令    
        /// </summary>    
        /// <param name="cmdline">命令语句</param>    
        public static string ExecuteInCmd(string cmdline)
        {
            using (var myPro = new Process())
            {
                //指定启动进程是调用的应用程序和命令行参数
                var psi = new ProcessStartInfo("cmd.exe")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                myPro.StartInfo = psi;
                myPro.Start();

                myPro.StandardInput.AutoFlush = true;
                // Appending &exit ends the shell after the command, so ReadToEnd below can reach
                // the end of the stream.
                myPro.StandardInput.WriteLine(cmdline + "&exit");

                //获取cmd窗口的输出信息
                var output = myPro.StandardOutput.ReadToEnd();

                myPro.WaitForExit();
                myPro.Close();

                return output;
            }
        }
    }
}
