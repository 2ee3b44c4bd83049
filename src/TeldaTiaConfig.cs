using System;
using System.Configuration;

namespace TeldaTia
{
    /// <summary>
    /// TeldaTia Settings, Read From The Program's Configuration File (TeldaTia.exe.config).
    /// </summary>
    public class TeldaTiaConfig
    {
        /// <summary>
        /// Form Of The Encrypted Data On The Pipe.
        /// </summary>
        public enum enumDataMode
        {
            BlockData,
            StreamData
        }
        /// <summary>
        /// How The Card Is Entered On The Device.
        /// </summary>
        public enum enumCardInputMode
        {
            CardInputSwipe,
            CardInputManual
        }

        public bool SwipeMode { get; set; }
        public bool ConsentMode { get; set; }
        public bool KioskMode { get; set; }
        public bool ManualMode { get; set; }
        public bool TestMode { get; set; }
        public enumDataMode DataInMode { get; set; }
        public enumDataMode DataOutMode { get; set; }
        public enumCardInputMode CardInputMode { get; set; }
        /// <summary>
        /// Scheme And Host Of The Hosted Payment Page (Widget).
        /// </summary>
        public string WidgetHost { get; set; }
        /// <summary>
        /// Address Of The ObviRen Card Processing Web Service.
        /// </summary>
        public string ObviRenUrl { get; set; }

        /// <summary>
        /// Read Settings. The file is opened anew on each call, so a kiosk sees a changed file on its next request.
        /// </summary>
        public void Read()
        {
            KeyValueConfigurationCollection Settings = ConfigurationManager.OpenExeConfiguration(typeof(TeldaTiaConfig).Assembly.Location).AppSettings.Settings;
            SwipeMode = ReadSetting(Settings, "SwipeMode") == "true";
            ConsentMode = ReadSetting(Settings, "ConsentMode") == "true";
            KioskMode = ReadSetting(Settings, "KioskMode") == "true";
            ManualMode = ReadSetting(Settings, "ManualMode") == "true";
            TestMode = ReadSetting(Settings, "TestMode") == "true";
            DataInMode = ReadSetting(Settings, "DataInMode") == "StreamData" ? enumDataMode.StreamData : enumDataMode.BlockData;
            DataOutMode = ReadSetting(Settings, "DataOutMode") == "StreamData" ? enumDataMode.StreamData : enumDataMode.BlockData;
            CardInputMode = ReadSetting(Settings, "CardInputMode") == "CardInputManual" ? enumCardInputMode.CardInputManual : enumCardInputMode.CardInputSwipe;
            WidgetHost = ReadSetting(Settings, "WidgetHost");
            ObviRenUrl = ReadSetting(Settings, "ObviRenUrl");
        }
        /// <summary>
        /// A setting the file does not hold reads as "".
        /// </summary>
        private static string ReadSetting(KeyValueConfigurationCollection Settings, string sName)
        {
            KeyValueConfigurationElement Setting = Settings[sName];
            return Setting == null ? "" : Setting.Value.Trim();
        }
    }
}
