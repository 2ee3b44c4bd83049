/*
 * Settings writes values into the program's exe config file and restores the earlier values when
 * it is disposed. All tests share that one file and one pipe name, so the assembly attribute stops
 * tests from running in parallel. SettingsTests checks that a second Read on the same config
 * object picks up a changed file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeldaTia.Tests
{
    /// <summary>
    /// Sets TeldaTia's settings in the TeldaTia.exe.config the tests load, and puts the shipped values back on Dispose.
    /// </summary>
    public sealed class Settings : IDisposable
    {
        /// <summary>
        /// Maps each changed name to the value it had before the change, for Dispose to write back.
        /// </summary>
        private readonly Dictionary<string, string> Shipped = new Dictionary<string, string>();

        /// <summary>
        /// Names and values alternate, so ("A", "1", "B", "2") sets A to "1" and then B to "2".
        /// </summary>
        public Settings(params string[] NameValues)
        {
            for (int i = 0; i < NameValues.Length; i += 2)
            {
                Shipped[NameValues[i]] = Set(NameValues[i], NameValues[i + 1]);
            }
        }

        public static string Set(string sName, string sValue)
        {
            Configuration File = ConfigurationManager.OpenExeConfiguration(typeof(TeldaTiaConfig).Assembly.Location);
            // The name must already be in the file's appSettings. The old value is returned so the
            // caller can restore it.
            string sOld = File.AppSettings.Settings[sName].Value;
            File.AppSettings.Settings[sName].Value = sValue;
            File.Save();
            return sOld;
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, string> Setting in Shipped)
            {
                Set(Setting.Key, Setting.Value);
            }
        }
    }

    public class SettingsTests
    {
        [Fact]
        public void ReadSeesAChangedFile()
        {
            TeldaTiaConfig Config = new TeldaTiaConfig();
            Config.Read();
            Assert.True(Config.SwipeMode);
            Assert.Equal(TeldaTiaConfig.enumDataMode.BlockData, Config.DataInMode);

            using (new Settings("SwipeMode", "false", "KioskMode", "true", "DataInMode", "StreamData", "CardInputMode", "CardInputManual"))
            {
                Config.Read();
                Assert.False(Config.SwipeMode);
                Assert.True(Config.KioskMode);
                Assert.Equal(TeldaTiaConfig.enumDataMode.StreamData, Config.DataInMode);
                // DataOutMode was not in the list, so it keeps its shipped BlockData.
                Assert.Equal(TeldaTiaConfig.enumDataMode.BlockData, Config.DataOutMode);
                Assert.Equal(TeldaTiaConfig.enumCardInputMode.CardInputManual, Config.CardInputMode);
            }
        }
    }
}
