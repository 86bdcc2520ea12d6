using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

namespace Aurora.Tests
{
    /// <summary>Every key the sources ask the "Aurora.language" resources for is present, in English and in every other language.</summary>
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

        [Fact]
        public void EveryLanguageTranslatesEveryTextButThePlaceholdersAndKeepsItsTags()
        {
            ResourceManager rm = new ResourceManager("Aurora.language", typeof(sharedData).Assembly);
            Dictionary<string, string> english = rm.GetResourceSet(CultureInfo.InvariantCulture, true, false).Cast<DictionaryEntry>()
                .Where(e => !Regex.IsMatch((string)e.Key, @"^(GlobalState|InverterState|Alarm)_\d+$")).ToDictionary(e => (string)e.Key, e => (string)e.Value);
            string[] cultures = Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory)
                .Where(d => File.Exists(Path.Combine(d, "Aurora.resources.dll"))).Select(Path.GetFileName).ToArray();
            Assert.Equal(7, cultures.Length);
            // The tags and "Euro" are replaced at run time, & marks an access key, and a trailing space or line end stays for what follows.
            Func<string, string> marks = text => string.Join(" ", Regex.Matches(text, @"<\w+>|Euro|&|\s+\z").Cast<Match>().Select(m => m.Value).OrderBy(v => v));
            foreach (string culture in cultures)
            {
                Dictionary<string, string> texts = rm.GetResourceSet(new CultureInfo(culture), true, false).Cast<DictionaryEntry>().ToDictionary(e => (string)e.Key, e => (string)e.Value);
                Assert.Equal(english.Keys.OrderBy(k => k), texts.Keys.OrderBy(k => k));
                Assert.Empty(english.Keys.Where(k => marks(english[k]) != marks(texts[k])).Select(k => culture + ": " + k));
            }
        }
    }
}
