using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

namespace Aurora.Tests
{
    /// <summary>Every key the sources ask the "Aurora.language" resources for is present.</summary>
    public class LanguageTests
    {
        [Fact]
        public void EveryKeyTheCodeAsksForIsInLanguageResources()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "src", "Aurora.csproj"))) dir = dir.Parent;

            // Literal keys, and the keys handed over in variables (status texts, SetString).
            HashSet<string> keys = new HashSet<string>();
            foreach (string file in Directory.GetFiles(Path.Combine(dir.FullName, "src"), "*.cs", SearchOption.AllDirectories))
            {
                string code = File.ReadAllText(file);
                foreach (Match m in Regex.Matches(code, "rm\\.GetString\\(\"([^\"]+)\"\\)")) keys.Add(m.Groups[1].Value);
                foreach (Match m in Regex.Matches(code, "\"((?:MSG|ADL_MSG|ADU_MSG|STATUS)_\\w+)\"")) keys.Add(m.Groups[1].Value);
            }
            // Keys built from parts: frmAuroraDeskUpdate.InitMsg, frmEdit's grounding, Inverter's state bytes, the alarm codes of sharedData.GetAlarmCode.
            for (int i = 1; i <= 42; i++) keys.Add("ADU_MSG_" + i);
            keys.Add("frmEdit_Grounding_0"); keys.Add("frmEdit_Grounding_1");
            for (int i = 0; i <= 255; i++) { keys.Add("GlobalState_" + i); keys.Add("InverterState_" + i); }
            sharedData shared = new sharedData();
            for (int i = 1; i <= 255; i++) if (shared.GetAlarmCode((byte)i) != "---") keys.Add("Alarm_" + i);

            ResourceManager rm = new ResourceManager("Aurora.language", typeof(sharedData).Assembly);
            List<string> missing = keys.Where(k => rm.GetString(k) == null).OrderBy(k => k).ToList();
            Assert.True(missing.Count == 0, "missing: " + string.Join(", ", missing));
        }
    }
}
