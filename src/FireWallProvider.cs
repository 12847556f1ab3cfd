/*
 * Manages a Windows Firewall inbound rule by running netsh advfirewall with formatted arguments
 * and reading its text output. Each public method strips double quotes from the rule name with
 * SafeRuleName and fills one of the three command templates. It then passes the arguments to
 * Execute, which runs netsh without a window and returns its standard output as one string.
 * IsRuleExist is the only method that inspects that output; adding and deleting only echo it to
 * the debug listener.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Diagnostics;
 
namespace Sylabex.Teaching
{
    public class FireWallProvider
    {
        /// <summary>应用程序名
        /// </summary>
        private string _ProductName = null;
        public string ProductName 
        {
            get
            {
                return this._ProductName;
            }
            set
            {
                this._ProductName = value;
            }
        }

        /// <summary>
        /// 规则是否已经存在
        /// </summary>
        public bool IsRuleExist(string sProductName)
        { 
            string sArg = string.Format(System.Globalization.CultureInfo.InvariantCulture, CM_SHOWRULE, SafeRuleName(sProductName));


            string sOutput = this.Execute(sArg);

            System.Diagnostics.Debug.WriteLine(sOutput);

            // Removing spaces makes the padded netsh columns comparable, so a line like "Enabled:
            // Yes" becomes "Enabled:Yes".
            sOutput = sOutput.Replace(" ", string.Empty);

            // True only when a rule with this name is shown as enabled, in either the English or
            // the Chinese output form; a rule that exists but is disabled returns false.
            if (sOutput.IndexOf(@"Enabled:Yes") != -1
                || sOutput.IndexOf(@"已启用:是") != -1 )
                return true;
            else
                return false;
        }

        /// <summary>
        /// 创建防火墙入站规则
        /// </summary>
        /// <param name="sProductName"></param>
        /// <param name="port"></param>
        public void AddRule(string sProductName, int port)
        { 
            // Builds an allow rule for inbound TCP on the given local port in every profile; for
            // name "App" and port 8080 the arguments carry name="App" and end in localport=8080.
            string sArg=string.Format(System.Globalization.CultureInfo.InvariantCulture, CM_ADDRULE, SafeRuleName(sProductName),port);

            string sOutput = this.Execute(sArg);

            System.Diagnostics.Debug.WriteLine(sOutput);
        }

        /// <summary>
        /// 删除防火墙规则
        /// </summary>
        /// <param name="sProductName"></param>
        public void DeleteRule(string sProductName)
        {
            string sArg=string.Format(System.Globalization.CultureInfo.InvariantCulture, CM_DELRULE, SafeRuleName(sProductName));

            string sOutput=this.Execute(sArg);

            System.Diagnostics.Debug.WriteLine(sOutput);

        }

        /// <summary>
        /// 去掉规则名中的引号，避免拼接出额外的命令参数
        /// </summary>
        private static string SafeRuleName(string sName)
        {
            // A null name is passed through, and string.Format then writes it as nothing between
            // the quotes.
            return sName == null ? null : sName.Replace("\"", string.Empty);
        }

        private string Execute(string sArgs)
        {
            try
            {
                using (System.Diagnostics.Process proc = new Process())
                {
                    System.Diagnostics.ProcessStartInfo procStartInfo = null;

                    procStartInfo = new ProcessStartInfo("netsh", sArgs);

                    proc.StartInfo = procStartInfo;

                    // UseShellExecute must be false, or .NET refuses to redirect standard output.
                    proc.StartInfo.UseShellExecute = false;

                    proc.StartInfo.CreateNoWindow = true;

                    proc.StartInfo.RedirectStandardOutput = true;

                    proc.Start();

                    StringBuilder sb = new StringBuilder();

                    string line = string.Empty;

                    // Lines are joined without separators, so the result is one continuous string;
                    // the loop ends when netsh closes its output stream.
                    while ((line = proc.StandardOutput.ReadLine()) != null)
                    {
                        sb.Append(line);
                    }

                    return sb.ToString();
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The {0} placeholder sits inside quotes so that a name containing spaces stays one netsh
        /// argument.
        /// </summary>
        private static readonly string CM_SHOWRULE = "advfirewall firewall show rule name=\"{0}\"";

        private static readonly string CM_ADDRULE = "advfirewall firewall add rule name=\"{0}\" dir=in action=allow  profile=any enable=yes protocol=TCP localport={1}";

        private static readonly string CM_DELRULE = "advfirewall firewall delete rule name=\"{0}\"";
    }
}
