namespace SolroRex.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings()))); public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\strait.skf")]
        public string CurrentSkin {
            get {
                return ((string)(this["CurrentSkin"]));
            }
            set {
                this["CurrentSkin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.google.com/")]
        public string HomePage1 {
            get {
                return ((string)(this["HomePage1"]));
            }
            set {
                this["HomePage1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SBVisibility {
            get {
                return ((bool)(this["SBVisibility"]));
            }
            set {
                this["SBVisibility"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MusicTuner")]
        public string SearchProvider {
            get {
                return ((string)(this["SearchProvider"]));
            }
            set {
                this["SearchProvider"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int VolumeSettings {
            get {
                return ((int)(this["VolumeSettings"]));
            }
            set {
                this["VolumeSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection URLHistory {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["URLHistory"]));
            }
            set {
                this["URLHistory"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection DLHistory {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DLHistory"]));
            }
            set {
                this["DLHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PopupBlocker {
            get {
                return ((bool)(this["PopupBlocker"]));
            }
            set {
                this["PopupBlocker"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection UnblockedSites {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["UnblockedSites"]));
            }
            set {
                this["UnblockedSites"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowTags {
            get {
                return ((bool)(this["ShowTags"]));
            }
            set {
                this["ShowTags"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseDLM {
            get {
                return ((bool)(this["UseDLM"]));
            }
            set {
                this["UseDLM"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>.jpg</string>
  <string>.txt</string>
  <string>.jpeg</string>
  <string>.png</string>
  <string>.file</string>
  <string>.tmp</string>
  <string>.exe</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection TempFileExts {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["TempFileExts"]));
            }
            set {
                this["TempFileExts"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Music {
            get {
                return ((bool)(this["Music"]));
            }
            set {
                this["Music"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>.exe</string>
  <string>.msi</string>
  <string>.zip</string>
  <string>.rar</string>
  <string>.7z</string>
  <string>.mp3</string>
  <string>.wav</string>
  <string>.avi</string>
  <string>.wma</string>
  <string>.wmv</string>
  <string>.iso</string>
  <string>.txt</string>
  <string>.torrent</string>
  <string>.flv</string>
  <string>.mp4</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection DLTypes {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DLTypes"]));
            }
            set {
                this["DLTypes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DLURL {
            get {
                return ((string)(this["DLURL"]));
            }
            set {
                this["DLURL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string YoutubeURLS {
            get {
                return ((string)(this["YoutubeURLS"]));
            }
            set {
                this["YoutubeURLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BlankPage {
            get {
                return ((bool)(this["BlankPage"]));
            }
            set {
                this["BlankPage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LastVisitedPage {
            get {
                return ((bool)(this["LastVisitedPage"]));
            }
            set {
                this["LastVisitedPage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CustomPage {
            get {
                return ((bool)(this["CustomPage"]));
            }
            set {
                this["CustomPage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastVisited {
            get {
                return ((string)(this["LastVisited"]));
            }
            set {
                this["LastVisited"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PagesBeforeClosed {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PagesBeforeClosed"]));
            }
            set {
                this["PagesBeforeClosed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public int WidthSize {
            get {
                return ((int)(this["WidthSize"]));
            }
            set {
                this["WidthSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("748")]
        public int HeightSize {
            get {
                return ((int)(this["HeightSize"]));
            }
            set {
                this["HeightSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GotPlaylist {
            get {
                return ((bool)(this["GotPlaylist"]));
            }
            set {
                this["GotPlaylist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentDLURL {
            get {
                return ((string)(this["CurrentDLURL"]));
            }
            set {
                this["CurrentDLURL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SavedPlaylist {
            get {
                return ((bool)(this["SavedPlaylist"]));
            }
            set {
                this["SavedPlaylist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ZalsaTroPlaylist {
            get {
                return ((string)(this["ZalsaTroPlaylist"]));
            }
            set {
                this["ZalsaTroPlaylist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Maximized {
            get {
                return ((bool)(this["Maximized"]));
            }
            set {
                this["Maximized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TAP {
            get {
                return ((bool)(this["TAP"]));
            }
            set {
                this["TAP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HomePage2 {
            get {
                return ((string)(this["HomePage2"]));
            }
            set {
                this["HomePage2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DLSaveLocation {
            get {
                return ((string)(this["DLSaveLocation"]));
            }
            set {
                this["DLSaveLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DLMDispose {
            get {
                return ((bool)(this["DLMDispose"]));
            }
            set {
                this["DLMDispose"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ZalsaTroHistory {
            get {
                return ((bool)(this["ZalsaTroHistory"]));
            }
            set {
                this["ZalsaTroHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseMusic {
            get {
                return ((bool)(this["UseMusic"]));
            }
            set {
                this["UseMusic"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingsDispose {
            get {
                return ((bool)(this["SettingsDispose"]));
            }
            set {
                this["SettingsDispose"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>.jpg</string>
  <string>.jpeg</string>
  <string>.bmp</string>
  <string>.png</string>
  <string>.tiff</string>
  <string>.gif</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ImageTypes {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ImageTypes"]));
            }
            set {
                this["ImageTypes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MusicLibraryLocation {
            get {
                return ((string)(this["MusicLibraryLocation"]));
            }
            set {
                this["MusicLibraryLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlashInstalled {
            get {
                return ((bool)(this["FlashInstalled"]));
            }
            set {
                this["FlashInstalled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReaderInstalled {
            get {
                return ((bool)(this["ReaderInstalled"]));
            }
            set {
                this["ReaderInstalled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool JavaInstalled {
            get {
                return ((bool)(this["JavaInstalled"]));
            }
            set {
                this["JavaInstalled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SilverlightInstalled {
            get {
                return ((bool)(this["SilverlightInstalled"]));
            }
            set {
                this["SilverlightInstalled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CommonDialogOpened {
            get {
                return ((bool)(this["CommonDialogOpened"]));
            }
            set {
                this["CommonDialogOpened"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstRun {
            get {
                return ((bool)(this["FirstRun"]));
            }
            set {
                this["FirstRun"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MusicLibraryDispose {
            get {
                return ((bool)(this["MusicLibraryDispose"]));
            }
            set {
                this["MusicLibraryDispose"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DrawBlank {
            get {
                return ((bool)(this["DrawBlank"]));
            }
            set {
                this["DrawBlank"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int NumOfResults {
            get {
                return ((int)(this["NumOfResults"]));
            }
            set {
                this["NumOfResults"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("130")]
        public int MainBGColorR {
            get {
                return ((int)(this["MainBGColorR"]));
            }
            set {
                this["MainBGColorR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("170")]
        public int MainBGColorG {
            get {
                return ((int)(this["MainBGColorG"]));
            }
            set {
                this["MainBGColorG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("206")]
        public int MainBGColorB {
            get {
                return ((int)(this["MainBGColorB"]));
            }
            set {
                this["MainBGColorB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TrialUser {
            get {
                return ((bool)(this["TrialUser"]));
            }
            set {
                this["TrialUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238")]
        public int LightBlueColorR {
            get {
                return ((int)(this["LightBlueColorR"]));
            }
            set {
                this["LightBlueColorR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("245")]
        public int LightBlueColorG {
            get {
                return ((int)(this["LightBlueColorG"]));
            }
            set {
                this["LightBlueColorG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("251")]
        public int LightBlueColorB {
            get {
                return ((int)(this["LightBlueColorB"]));
            }
            set {
                this["LightBlueColorB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD1Check {
            get {
                return ((bool)(this["SD1Check"]));
            }
            set {
                this["SD1Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD2Check {
            get {
                return ((bool)(this["SD2Check"]));
            }
            set {
                this["SD2Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD3Check {
            get {
                return ((bool)(this["SD3Check"]));
            }
            set {
                this["SD3Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD4Check {
            get {
                return ((bool)(this["SD4Check"]));
            }
            set {
                this["SD4Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD5Check {
            get {
                return ((bool)(this["SD5Check"]));
            }
            set {
                this["SD5Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD6Check {
            get {
                return ((bool)(this["SD6Check"]));
            }
            set {
                this["SD6Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD7Check {
            get {
                return ((bool)(this["SD7Check"]));
            }
            set {
                this["SD7Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD8Check {
            get {
                return ((bool)(this["SD8Check"]));
            }
            set {
                this["SD8Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SD9Check {
            get {
                return ((bool)(this["SD9Check"]));
            }
            set {
                this["SD9Check"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD1Title {
            get {
                return ((string)(this["SD1Title"]));
            }
            set {
                this["SD1Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD1URL {
            get {
                return ((string)(this["SD1URL"]));
            }
            set {
                this["SD1URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD2Title {
            get {
                return ((string)(this["SD2Title"]));
            }
            set {
                this["SD2Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD2URL {
            get {
                return ((string)(this["SD2URL"]));
            }
            set {
                this["SD2URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD3Title {
            get {
                return ((string)(this["SD3Title"]));
            }
            set {
                this["SD3Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD3URL {
            get {
                return ((string)(this["SD3URL"]));
            }
            set {
                this["SD3URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD4Title {
            get {
                return ((string)(this["SD4Title"]));
            }
            set {
                this["SD4Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD4URL {
            get {
                return ((string)(this["SD4URL"]));
            }
            set {
                this["SD4URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD5Title {
            get {
                return ((string)(this["SD5Title"]));
            }
            set {
                this["SD5Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD5URL {
            get {
                return ((string)(this["SD5URL"]));
            }
            set {
                this["SD5URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD6Title {
            get {
                return ((string)(this["SD6Title"]));
            }
            set {
                this["SD6Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD6URL {
            get {
                return ((string)(this["SD6URL"]));
            }
            set {
                this["SD6URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD7Title {
            get {
                return ((string)(this["SD7Title"]));
            }
            set {
                this["SD7Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD7URL {
            get {
                return ((string)(this["SD7URL"]));
            }
            set {
                this["SD7URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD8Title {
            get {
                return ((string)(this["SD8Title"]));
            }
            set {
                this["SD8Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD8URL {
            get {
                return ((string)(this["SD8URL"]));
            }
            set {
                this["SD8URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD9Title {
            get {
                return ((string)(this["SD9Title"]));
            }
            set {
                this["SD9Title"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SD9URL {
            get {
                return ((string)(this["SD9URL"]));
            }
            set {
                this["SD9URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PlayCount {
            get {
                return ((int)(this["PlayCount"]));
            }
            set {
                this["PlayCount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ZalsaTroMTPlaylist {
            get {
                return ((string)(this["ZalsaTroMTPlaylist"]));
            }
            set {
                this["ZalsaTroMTPlaylist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VideoLocation {
            get {
                return ((string)(this["VideoLocation"]));
            }
            set {
                this["VideoLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AVIFormat {
            get {
                return ((bool)(this["AVIFormat"]));
            }
            set {
                this["AVIFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WMVFormat {
            get {
                return ((bool)(this["WMVFormat"]));
            }
            set {
                this["WMVFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MP4Format {
            get {
                return ((bool)(this["MP4Format"]));
            }
            set {
                this["MP4Format"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MOVFormat {
            get {
                return ((bool)(this["MOVFormat"]));
            }
            set {
                this["MOVFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MPEGFormat {
            get {
                return ((bool)(this["MPEGFormat"]));
            }
            set {
                this["MPEGFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoShutdownFeature {
            get {
                return ((bool)(this["AutoShutdownFeature"]));
            }
            set {
                this["AutoShutdownFeature"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShutdownWindows {
            get {
                return ((bool)(this["ShutdownWindows"]));
            }
            set {
                this["ShutdownWindows"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RestartWindows {
            get {
                return ((bool)(this["RestartWindows"]));
            }
            set {
                this["RestartWindows"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MusicTunerOpen {
            get {
                return ((bool)(this["MusicTunerOpen"]));
            }
            set {
                this["MusicTunerOpen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MusicKeyDownSearch {
            get {
                return ((bool)(this["MusicKeyDownSearch"]));
            }
            set {
                this["MusicKeyDownSearch"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MTFocus {
            get {
                return ((bool)(this["MTFocus"]));
            }
            set {
                this["MTFocus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DrawFocus {
            get {
                return ((bool)(this["DrawFocus"]));
            }
            set {
                this["DrawFocus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SpeedFocus {
            get {
                return ((bool)(this["SpeedFocus"]));
            }
            set {
                this["SpeedFocus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SpeedDialOpened {
            get {
                return ((bool)(this["SpeedDialOpened"]));
            }
            set {
                this["SpeedDialOpened"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZalsaTroHistoryOpened {
            get {
                return ((bool)(this["ZalsaTroHistoryOpened"]));
            }
            set {
                this["ZalsaTroHistoryOpened"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MusicPlaying {
            get {
                return ((bool)(this["MusicPlaying"]));
            }
            set {
                this["MusicPlaying"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MusicLibraryOpened {
            get {
                return ((bool)(this["MusicLibraryOpened"]));
            }
            set {
                this["MusicLibraryOpened"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateVersion {
            get {
                return ((string)(this["UpdateVersion"]));
            }
            set {
                this["UpdateVersion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DoUpdate {
            get {
                return ((bool)(this["DoUpdate"]));
            }
            set {
                this["DoUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExtractFiles {
            get {
                return ((bool)(this["ExtractFiles"]));
            }
            set {
                this["ExtractFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentSong {
            get {
                return ((string)(this["CurrentSong"]));
            }
            set {
                this["CurrentSong"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ImportableSongs {
            get {
                return ((bool)(this["ImportableSongs"]));
            }
            set {
                this["ImportableSongs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DLActive {
            get {
                return ((bool)(this["DLActive"]));
            }
            set {
                this["DLActive"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZalsaTroHistorySettingsOpened {
            get {
                return ((bool)(this["ZalsaTroHistorySettingsOpened"]));
            }
            set {
                this["ZalsaTroHistorySettingsOpened"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Never")]
        public string ZalsaTroHistoryDayClearing {
            get {
                return ((string)(this["ZalsaTroHistoryDayClearing"]));
            }
            set {
                this["ZalsaTroHistoryDayClearing"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>.au/_ads/</string>
  <string>.au/ads/</string>
  <string>.ca/ads/</string>
  <string>.com/adbox/</string>
  <string>.com/ads.pl</string>
  <string>.com/ads/</string>
  <string>.net/_ads/</string>
  <string>.net/ads/</string>
  <string>.nz/ads/</string>
  <string>.org/ads/</string>
  <string>.php?adclass=</string>
  <string>.php?bannerid=</string>
  <string>.php?zoneid=&amp;loc=</string>
  <string>.swf?clicktag=</string>
  <string>.tv/ads/</string>
  <string>.uk/ads.pl</string>
  <string>.uk/ads/</string>
  <string>.us/ads/</string>
  <string>.za/ads/</string>
  <string>/.adserv/</string>
  <string>/a8-ads/</string>
  <string>/aamsz=/acc_random=</string>
  <string>/aamsz=/pageid=</string>
  <string>/aamsz=/position=</string>
  <string>/abmw.aspx</string>
  <string>/acc_random=/aamsz=</string>
  <string>/ad-1.5.</string>
  <string>/ad-frame.</string>
  <string>/ad-iframe-wrapper.</string>
  <string>/ad-server/</string>
  <string>/ad.asp?</string>
  <string>/ad.aspx</string>
  <string>/ad.cgi?</string>
  <string>/ad.html</string>
  <string>/ad.jsp?</string>
  <string>/ad.php?</string>
  <string>/ad.pl?z</string>
  <string>/ad/?id=</string>
  <string>/ad/banner</string>
  <string>/ad/code</string>
  <string>/ad/frame</string>
  <string>/ad/google</string>
  <string>/ad/header</string>
  <string>/ad/inad.php</string>
  <string>/ad/init</string>
  <string>/ad/lrec</string>
  <string>/ad/mercury</string>
  <string>/ad/mrec</string>
  <string>/ad/serve</string>
  <string>/ad/skyscraper</string>
  <string>/ad/sponsor</string>
  <string>/ad/text</string>
  <string>/ad/view</string>
  <string>/ad1x1home.</string>
  <string>/ad2.aspx</string>
  <string>/ad?count=</string>
  <string>/ad_configuration</string>
  <string>/ad_creatives.</string>
  <string>/ad_feed.js?</string>
  <string>/ad_forum_</string>
  <string>/ad_frame.</string>
  <string>/ad_functions</string>
  <string>/ad_holder/</string>
  <string>/ad_iframe.</string>
  <string>/ad_iframe_</string>
  <string>/ad_insert.</string>
  <string>/ad_label_</string>
  <string>/ad_manager.</string>
  <string>/ad_rectangle_</string>
  <string>/ad_refresher.</string>
  <string>/ad_reloader_</string>
  <string>/ad_serv.</string>
  <string>/ad_server.</string>
  <string>/ad_sky.</string>
  <string>/ad_sizes=</string>
  <string>/ad_top.</string>
  <string>/ad_vert.</string>
  <string>/adbanner</string>
  <string>/adbrite</string>
  <string>/adbureau.</string>
  <string>/adchannel_</string>
  <string>/adclick</string>
  <string>/adclient</string>
  <string>/adcodes/</string>
  <string>/adconfig.js</string>
  <string>/adconfig.xml?</string>
  <string>/adconfig/</string>
  <string>/adcreative.</string>
  <string>/adcycle/</string>
  <string>/addyn/3.0/</string>
  <string>/addyn||adtech;</string>
  <string>/adengage_</string>
  <string>/adf.cgi?</string>
  <string>/adfarm.</string>
  <string>/adfetch?</string>
  <string>/adfetcher?</string>
  <string>/adfooter.</string>
  <string>/adframe/</string>
  <string>/adframe_</string>
  <string>/adframe?</string>
  <string>/adfshow?</string>
  <string>/adfunction</string>
  <string>/adgraphics/</string>
  <string>/adguru.</string>
  <string>/adheader</string>
  <string>/adhomepage.jsp</string>
  <string>/adhtml/</string>
  <string>/adiframe.</string>
  <string>/adiframe/</string>
  <string>/adimage.php?</string>
  <string>/adimages.</string>
  <string>/adimages/</string>
  <string>/adinsert.</string>
  <string>/adinterax.</string>
  <string>/adjs.php?</string>
  <string>/adjsmp.php?</string>
  <string>/adlabel</string>
  <string>/adlayer.php?</string>
  <string>/adlayer/</string>
  <string>/adleader.</string>
  <string>/adlink.</string>
  <string>/adlink_</string>
  <string>/adlinks.</string>
  <string>/adm/ad/</string>
  <string>/adman.js</string>
  <string>/adman/www/</string>
  <string>/admanagement/</string>
  <string>/admaster?</string>
  <string>/admedia.</string>
  <string>/adnetwork.</string>
  <string>/adng.html</string>
  <string>/adonline.</string>
  <string>/adpage.</string>
  <string>/adpeeps.</string>
  <string>/adpeeps/</string>
  <string>/adplayer/</string>
  <string>/adpoint.</string>
  <string>/adpopup.</string>
  <string>/adproducts/</string>
  <string>/adproxy/</string>
  <string>/adrelated.</string>
  <string>/adreload?</string>
  <string>/adremote.</string>
  <string>/adrevolver/</string>
  <string>/adrolays.</string>
  <string>/adroot/</string>
  <string>/adrot.js</string>
  <string>/adruptive.</string>
  <string>/ads-leader</string>
  <string>/ads-rec</string>
  <string>/ads-service.</string>
  <string>/ads-sky</string>
  <string>/ads.htm</string>
  <string>/ads.php?</string>
  <string>/ads/frame</string>
  <string>/ads/html/</string>
  <string>/ads/java</string>
  <string>/ads/paid</string>
  <string>/ads/right</string>
  <string>/ads/text</string>
  <string>/ads/top</string>
  <string>/ads/www</string>
  <string>/ads_iframe.</string>
  <string>/ads_php/</string>
  <string>/ads_reporting/</string>
  <string>/ads_sidebar</string>
  <string>/ads_v2.</string>
  <string>/ads_yahoo.</string>
  <string>/adsadclient31.dll?</string>
  <string>/adsadview.</string>
  <string>/adsatt.</string>
  <string>/adscript</string>
  <string>/adsearch.</string>
  <string>/adserve/</string>
  <string>/adserver.</string>
  <string>/adserver2</string>
  <string>/adserver/</string>
  <string>/adserver?</string>
  <string>/adservice</string>
  <string>/adsfac.</string>
  <string>/adsfolder/</string>
  <string>/adshow?</string>
  <string>/adsiframe/</string>
  <string>/adsimage/</string>
  <string>/adsinclude.</string>
  <string>/adsinsert.</string>
  <string>/adsky.php</string>
  <string>/adslug_</string>
  <string>/adsmanagement/</string>
  <string>/adsmanager/</string>
  <string>/adsnew.</string>
  <string>/adsonar.</string>
  <string>/adspace</string>
  <string>/adsponsor.</string>
  <string>/adspro/</string>
  <string>/adsremote.</string>
  <string>/adsreporting/</string>
  <string>/adssrv.</string>
  <string>/adstorage.</string>
  <string>/adstream.</string>
  <string>/adswap.</string>
  <string>/adswap/</string>
  <string>/adsyndication.</string>
  <string>/adsystem/</string>
  <string>/adtags.</string>
  <string>/adtags/</string>
  <string>/adtech/</string>
  <string>/adtech;</string>
  <string>/adtech_</string>
  <string>/adtext.</string>
  <string>/adtext_</string>
  <string>/adtology</string>
  <string>/adtop.js</string>
  <string>/adtrack/</string>
  <string>/adtraff.</string>
  <string>/adtype.php?</string>
  <string>/adunits/</string>
  <string>/advert.</string>
  <string>/advert/</string>
  <string>/advert?</string>
  <string>/advert_</string>
  <string>/advertpro/</string>
  <string>/adverts.</string>
  <string>/adverts/</string>
  <string>/adverts_</string>
  <string>/adview.</string>
  <string>/adviewer.</string>
  <string>/advision.</string>
  <string>/adworks.</string>
  <string>/adworks/</string>
  <string>/adwrapper/</string>
  <string>/adwrapperiframe.</string>
  <string>/aff_frame.</string>
  <string>/affad?q=</string>
  <string>/affads/</string>
  <string>/affilatebanner.</string>
  <string>/affiliate.php?</string>
  <string>/affiliatebanners/</string>
  <string>/affiliates..aspx?</string>
  <string>/affiliates/banner</string>
  <string>/affiliatewiz/</string>
  <string>/affiliationcash.</string>
  <string>/afimages.</string>
  <string>/afr.php?</string>
  <string>/ajax/ads/</string>
  <string>/ajrotator/</string>
  <string>/ajs.php?</string>
  <string>/ak/ads/</string>
  <string>/annonser/</string>
  <string>/api/ads/</string>
  <string>/article_ad.</string>
  <string>/aseadnshow.</string>
  <string>/ban_m.php?</string>
  <string>/banimpress.</string>
  <string>/banman.asp?</string>
  <string>/banman/</string>
  <string>/banner/affiliate/</string>
  <string>/banner_ad.</string>
  <string>/banner_ads.</string>
  <string>/banner_control.php?</string>
  <string>/banner_db.php?</string>
  <string>/banner_file.php?</string>
  <string>/banner_js.?</string>
  <string>/banner_management/</string>
  <string>/banner_skyscraper.</string>
  <string>/bannercode.php</string>
  <string>/bannerfarm/$third-party</string>
  <string>/bannerframe.?</string>
  <string>/bannermanager/</string>
  <string>/bannermedia/</string>
  <string>/bannerrotation.</string>
  <string>/banners.&amp;iframe=</string>
  <string>/banners/affiliate/</string>
  <string>/banners_rotation.</string>
  <string>/bannerscript/</string>
  <string>/bannerserver/</string>
  <string>/bannersyndication.</string>
  <string>/bannerview.?</string>
  <string>/bannery/?banner=</string>
  <string>/baselinead.</string>
  <string>/behaviorads/</string>
  <string>/bigboxad.</string>
  <string>/blogad_</string>
  <string>/blogads</string>
  <string>/bnrsrv.?</string>
  <string>/boomad.</string>
  <string>/butler.php?type=</string>
  <string>/buyclicks/</string>
  <string>/bytemark_ad.</string>
  <string>/cashad.</string>
  <string>/cashad2.</string>
  <string>/cgi-bin/ads/</string>
  <string>/circads.</string>
  <string>/clickserv</string>
  <string>/cnnslads.</string>
  <string>/commercial_top.</string>
  <string>/commercials/splash</string>
  <string>/common/ads/</string>
  <string>/contextad.</string>
  <string>/controller/ads/</string>
  <string>/corner_ads/</string>
  <string>/cpxads.</string>
  <string>/ctamlive160x160.</string>
  <string>/customad.</string>
  <string>/dart_ads/</string>
  <string>/dc_ads.</string>
  <string>/dcloadads/</string>
  <string>/delivery/ag.php</string>
  <string>/descpopup.js</string>
  <string>/direct_ads.</string>
  <string>/directads.</string>
  <string>/displayad.</string>
  <string>/displayads</string>
  <string>/dne_ad.</string>
  <string>/dnsads.html?</string>
  <string>/doubleclick/iframe.</string>
  <string>/drawad.php?</string>
  <string>/dsg/bnn/</string>
  <string>/dyn_banner.</string>
  <string>/dyn_banners_</string>
  <string>/dynamicad?</string>
  <string>/dynamiccsad?</string>
  <string>/dynbanner/flash/</string>
  <string>/ebay_ads/</string>
  <string>/emailads/</string>
  <string>/external/ad.js</string>
  <string>/eyewondermanagement.</string>
  <string>/fatads.</string>
  <string>/featuredads</string>
  <string>/files/ads/</string>
  <string>/flashads.</string>
  <string>/flashads/</string>
  <string>/fuseads/</string>
  <string>/gamecast/ads</string>
  <string>/gamersad.</string>
  <string>/get_ad.php?</string>
  <string>/get_player_ads_</string>
  <string>/getad.php?</string>
  <string>/getad.php|</string>
  <string>/getad?n=</string>
  <string>/getbanner.cfm?</string>
  <string>/getmdhlink.</string>
  <string>/getsponslinks</string>
  <string>/gfx/ads/</string>
  <string>/glam_ads.</string>
  <string>/google-ad?</string>
  <string>/google-ads.</string>
  <string>/google-adsense</string>
  <string>/google_ad_</string>
  <string>/google_ads.</string>
  <string>/google_ads/</string>
  <string>/google_adsense_</string>
  <string>/googlead.</string>
  <string>/googleads-</string>
  <string>/googleads.js</string>
  <string>/googleads_</string>
  <string>/googleads2</string>
  <string>/googleadsense</string>
  <string>/googleafc</string>
  <string>/homepage_ads/</string>
  <string>/houseads/</string>
  <string>/houseads?</string>
  <string>/html.ng/</string>
  <string>/httpads/</string>
  <string>/iframe-ads/</string>
  <string>/iframe_ad.</string>
  <string>/iframe_ads/</string>
  <string>/iframead.</string>
  <string>/images/ad/</string>
  <string>/images/ad_</string>
  <string>/images/ads-</string>
  <string>/includes/ad_</string>
  <string>/includes/ads/</string>
  <string>/instreamad/</string>
  <string>/invideoad.</string>
  <string>/ireel/ad.jpg</string>
  <string>/js.ng/c</string>
  <string>/js.ng/s</string>
  <string>/js/ad_eo_</string>
  <string>/js/ads.js</string>
  <string>/js/ads/</string>
  <string>/js/adserver</string>
  <string>/kredit-ad.</string>
  <string>/layer-ad.</string>
  <string>/layer-ads.</string>
  <string>/layer.php</string>
  <string>/layer/?</string>
  <string>/layer/layer.js</string>
  <string>/layer/s.php?</string>
  <string>/layer2.php</string>
  <string>/layer3.php</string>
  <string>/layerads_</string>
  <string>/layers/layer.js</string>
  <string>/layout/ads/</string>
  <string>/linkexchange/</string>
  <string>/links_sponsored_</string>
  <string>/linkshare/</string>
  <string>/loadad.aspx?</string>
  <string>/mac-ad?</string>
  <string>/magic-ads/</string>
  <string>/media/ads/</string>
  <string>/megaad.</string>
  <string>/miva_ads.</string>
  <string>/mnetorfad.js</string>
  <string>/mod_ad/</string>
  <string>/modules/ads/</string>
  <string>/neoads.</string>
  <string>/netspiderads</string>
  <string>/news_ad.</string>
  <string>/nextad/</string>
  <string>/oasdefault/</string>
  <string>/oasisi-.php?</string>
  <string>/oasisi.php?</string>
  <string>/oiopub-direct/</string>
  <string>/openads.</string>
  <string>/openads/</string>
  <string>/openads2/</string>
  <string>/openx/www/</string>
  <string>/openx_fl.</string>
  <string>/ovt_show.asp?</string>
  <string>/page-ads.</string>
  <string>/pagead/ads?_start_delay=1</string>
  <string>/pagead/ads?_fetch=</string>
  <string>/pageads/</string>
  <string>/pageear.</string>
  <string>/pageear/</string>
  <string>/pagepeel-</string>
  <string>/pagepeel.</string>
  <string>/pagepeel/</string>
  <string>/pagepeelads.</string>
  <string>/paidlisting/</string>
  <string>/partnerbanner.</string>
  <string>/partnerbanner/</string>
  <string>/peel.js</string>
  <string>/peel1.js</string>
  <string>/peelad/</string>
  <string>/peeljs.php</string>
  <string>/perfads.</string>
  <string>/performancingads/</string>
  <string>/phpads/</string>
  <string>/phpads2</string>
  <string>/phpadserver/</string>
  <string>/pilot_ad.</string>
  <string>/pitattoad.</string>
  <string>/play/ad/</string>
  <string>/popads.</string>
  <string>/popunder.</string>
  <string>/position=/aamsz=</string>
  <string>/printads/</string>
  <string>/processads.</string>
  <string>/promobuttonad.</string>
  <string>/pub/ads/</string>
  <string>/public/ad?</string>
  <string>/railads.</string>
  <string>/radopenx?</string>
  <string>/random=/aamsz=</string>
  <string>/reklam.</string>
  <string>/reklama.</string>
  <string>/reclame/</string>
  <string>/requestadvertisement.</string>
  <string>/requestmyspacead.</string>
  <string>/rotateads.</string>
  <string>/scripts/ads/</string>
  <string>/sevenl_ad.</string>
  <string>/share/ads/</string>
  <string>/shared/ads/</string>
  <string>/show_ad.</string>
  <string>/show_ad_</string>
  <string>/show_ads.js?</string>
  <string>/show_ads_</string>
  <string>/show_afs_ads.</string>
  <string>/showad.</string>
  <string>/showad/</string>
  <string>/showads.</string>
  <string>/showflashad.</string>
  <string>/showlayer.</string>
  <string>/sideads|</string>
  <string>/sidebarad/</string>
  <string>/silver/ads/</string>
  <string>/siteads.</string>
  <string>/skyad.php</string>
  <string>/slideinad.</string>
  <string>/small_ad.</string>
  <string>/smartad.</string>
  <string>/socialads.</string>
  <string>/socialads/</string>
  <string>/spc.php?</string>
  <string>/spcjs.php?</string>
  <string>/special_ads/</string>
  <string>/spo_show.asp?</string>
  <string>/sponsimages/</string>
  <string>/sponsorad.</string>
  <string>/squaread.</string>
  <string>/static/ad_</string>
  <string>/static/ads/</string>
  <string>/stickyad.</string>
  <string>/storage/ads/</string>
  <string>/systemad.</string>
  <string>/systemad_</string>
  <string>/testingad.</string>
  <string>/textad.</string>
  <string>/textad?</string>
  <string>/textads/</string>
  <string>/tii_ads.</string>
  <string>/tikilink?</string>
  <string>/toolkitads.</string>
  <string>/top_ads/</string>
  <string>/tracked_ad.</string>
  <string>/tribalad.</string>
  <string>/ttz_ad.</string>
  <string>/tx_macinabanners/</string>
  <string>/valueclick.</string>
  <string>/vclkads.</string>
  <string>/videoad.</string>
  <string>/videoads.</string>
  <string>/videoads/</string>
  <string>/view/banner//zone?zid=</string>
  <string>/vr-ad.png</string>
  <string>/vtextads.</string>
  <string>/webadimg/</string>
  <string>/webad?a</string>
  <string>/webads.</string>
  <string>/webads_</string>
  <string>/webadverts/</string>
  <string>/wipeads/</string>
  <string>/wp-srv/ad/</string>
  <string>/writelayerad.</string>
  <string>/www/delivery/</string>
  <string>/xmladparser.</string>
  <string>/ysmads.</string>
  <string>http://a.ads.</string>
  <string>http://ad-uk.</string>
  <string>http://ad0.</string>
  <string>http://ad1.</string>
  <string>http://ad2.</string>
  <string>http://ad3.</string>
  <string>http://ad4.</string>
  <string>http://ad5.</string>
  <string>http://adimg.</string>
  <string>http://adnet.</string>
  <string>http://ads.</string>
  <string>http://ads0.</string>
  <string>http://ads1.</string>
  <string>http://ads2.</string>
  <string>http://ads3.</string>
  <string>http://ads4.</string>
  <string>http://ads5.</string>
  <string>http://adserv</string>
  <string>http://adstil.</string>
  <string>http://adsvr.</string>
  <string>http://adsys.</string>
  <string>http://getad.</string>
  <string>http://jazad.</string>
  <string>http://openx.</string>
  <string>http://phpads</string>
  <string>http://rcm.amazon.</string>
  <string>http://rss./~a/</string>
  <string>http://synad.</string>
  <string>http://synad2.</string>
  <string>http://wrapper./a?</string>
  <string>http://xban.</string>
  <string>deeb.opt.fimserve.com</string>
  <string>googleafc</string>
  <string>1100i.com</string>
  <string>188server.com</string>
  <string>247realmedia.com</string>
  <string>2mdn.net</string>
  <string>360ads.com</string>
  <string>3rdads.com</string>
  <string>43plc.com</string>
  <string>600z.com</string>
  <string>7search.com</string>
  <string>aa.voice2page.com</string>
  <string>abmr.net</string>
  <string>accuserveadsystem.com</string>
  <string>acronym.com</string>
  <string>ad-flow.com</string>
  <string>ad20.net</string>
  <string>ad2games.com</string>
  <string>ad4game.com</string>
  <string>adaction.se</string>
  <string>adbard.net</string>
  <string>adblade.com</string>
  <string>adbrite.com</string>
  <string>adbureau.net</string>
  <string>adbutler.com</string>
  <string>adcde.com</string>
  <string>adcentriconline.com</string>
  <string>adchap.com</string>
  <string>adecn.com</string>
  <string>adengage.com</string>
  <string>adf01.net</string>
  <string>adfactory88.com</string>
  <string>adfrontiers.com</string>
  <string>adfusion.com</string>
  <string>adgardener.com</string>
  <string>adgent007.com</string>
  <string>adgine.net</string>
  <string>adgroups.com</string>
  <string>adhese.be</string>
  <string>adhese.net</string>
  <string>adicate.com</string>
  <string>adinterax.com</string>
  <string>adireland.com</string>
  <string>adisfy.com</string>
  <string>adisn.com</string>
  <string>adition.com</string>
  <string>adjug.com</string>
  <string>adjuggler.com</string>
  <string>adlink.net</string>
  <string>admarketplace.net</string>
  <string>amgdgt.com</string>
  <string>adnet.biz</string>
  <string>adnet.com</string>
  <string>adnet.ru</string>
  <string>adnxs.com</string>
  <string>adocean.pl</string>
  <string>adoperator.com</string>
  <string>adotube.com</string>
  <string>adparlor.com</string>
  <string>adperium.com</string>
  <string>adpinion.com</string>
  <string>adpionier.de</string>
  <string>adroll.com</string>
  <string>ads-stats.com</string>
  <string>adsdk.com</string>
  <string>adsensecamp.com</string>
  <string>adserver.yahoo.com</string>
  <string>adservinginternational.com</string>
  <string>adsforindians.com</string>
  <string>adshopping.com</string>
  <string>adshuffle.com</string>
  <string>adsmarket.com</string>
  <string>adsonar.com</string>
  <string>adspeed.com</string>
  <string>adsrevenue.net</string>
  <string>adtech.de</string>
  <string>adtechus.com</string>
  <string>adtology1.com</string>
  <string>adtology2.com</string>
  <string>adtology3.com</string>
  <string>adtoma.com</string>
  <string>adtrgt.com</string>
  <string>adtrix.com</string>
  <string>adultadworld.com</string>
  <string>adversalservers.com</string>
  <string>adverserve.net</string>
  <string>advertarium.com.ua</string>
  <string>adverticum.net</string>
  <string>advertising-department.com</string>
  <string>advertising.com</string>
  <string>advertlets.com</string>
  <string>advertserve.com</string>
  <string>advertstatic.com</string>
  <string>advg.jp/$third-party</string>
  <string>adviva.net</string>
  <string>advpoints.com</string>
  <string>adxpower.com</string>
  <string>adyoz.com</string>
  <string>afcyhf.com</string>
  <string>affiliate.com</string>
  <string>affiliatefuel.com</string>
  <string>affiliatefuture.com</string>
  <string>affiliatesensor.com</string>
  <string>affiliproducts.com</string>
  <string>affinity.com</string>
  <string>afy11.net</string>
  <string>agentcenters.com</string>
  <string>aggregateknowledge.com</string>
  <string>aim4media.com</string>
  <string>alimama.cn</string>
  <string>alphagodaddy.com</string>
  <string>anrdoezrs.net</string>
  <string>apmebf.com</string>
  <string>arcadebanners.com</string>
  <string>arti-mediagroup.com</string>
  <string>as5000.com</string>
  <string>assoc-amazon.co.uk</string>
  <string>assoc-amazon.com</string>
  <string>atdmt.com</string>
  <string>atwola.com</string>
  <string>audienceprofiler.com</string>
  <string>auspipe.com</string>
  <string>avads.co.uk</string>
  <string>avantlink.com</string>
  <string>awaps.net</string>
  <string>awin1.com</string>
  <string>awltovhc.com</string>
  <string>axill.com</string>
  <string>azads.com</string>
  <string>azjmp.com</string>
  <string>azoogleads.com</string>
  <string>bannerbank.ru</string>
  <string>bannerconnect.com</string>
  <string>bannerconnect.net</string>
  <string>bannerlot.com</string>
  <string>bannersmania.com</string>
  <string>bbelements.com</string>
  <string>begun.ru</string>
  <string>belointeractive.com</string>
  <string>bestofferdirect.com</string>
  <string>bfast.com</string>
  <string>bidvertiser.com</string>
  <string>biemedia.com</string>
  <string>bin-layer.ru</string>
  <string>bittads.com</string>
  <string>blogad.com.tw</string>
  <string>blogads.com</string>
  <string>bloggerads.net</string>
  <string>bluekai.com</string>
  <string>bluestreak.com</string>
  <string>bmanpn.com</string>
  <string>bnetworx.com</string>
  <string>boylesportsreklame.com</string>
  <string>bravenetmedianetwork.com</string>
  <string>bridgetrack.com</string>
  <string>btrll.com</string>
  <string>buildtrafficx.com</string>
  <string>burstnet.com</string>
  <string>buysellads.com</string>
  <string>buzzparadise.com</string>
  <string>c-on-text.com</string>
  <string>c8.net.ua</string>
  <string>captainad.com</string>
  <string>casalemedia.com</string>
  <string>cc-dt.com</string>
  <string>cdna.tremormedia.com</string>
  <string>cgecwm.org</string>
  <string>checkm8.com</string>
  <string>checkmystats.com.au</string>
  <string>checkoutfree.com</string>
  <string>chitika.net</string>
  <string>cjt1.net</string>
  <string>clash-media.com</string>
  <string>claxonmedia.com</string>
  <string>clickad.pl</string>
  <string>clickbooth.com</string>
  <string>clickexperts.net</string>
  <string>clickintext.net</string>
  <string>clickthrucash.com</string>
  <string>clixgalore.com</string>
  <string>cogsdigital.com</string>
  <string>collective-media.net</string>
  <string>commission-junction.com</string>
  <string>commissionmonster.com</string>
  <string>connectedads.net</string>
  <string>connextra.com</string>
  <string>contenture.com</string>
  <string>contextuads.com</string>
  <string>contextweb.com</string>
  <string>cpaclicks.com</string>
  <string>cpalead.com</string>
  <string>cpays.com</string>
  <string>cpmstar.com</string>
  <string>cpuim.com</string>
  <string>cpxinteractive.com</string>
  <string>crispads.com</string>
  <string>crowdgravity.com</string>
  <string>cubics.com</string>
  <string>d.m3.net</string>
  <string>da.feedsportal.com</string>
  <string>dbbsrv.com</string>
  <string>decisionmark.com</string>
  <string>decisionnews.com</string>
  <string>deepmetrix.com</string>
  <string>destinationurl.com</string>
  <string>dgmaustralia.com</string>
  <string>dinclinx.com</string>
  <string>directorym.com</string>
  <string>dl-rms.com</string>
  <string>domainsponsor.com</string>
  <string>doubleclick.net</string>
  <string>dpbolvw.net</string>
  <string>e-planning.net</string>
  <string>ebannertraffic.com</string>
  <string>ebayobjects.com.au</string>
  <string>ebayobjects.com</string>
  <string>edge-dl.andomedia.com</string>
  <string>edge.ru4.com</string>
  <string>egamingonline.com</string>
  <string>ekmas.com</string>
  <string>emediate.eu</string>
  <string>emediate.se</string>
  <string>etology.com</string>
  <string>euroclick.com</string>
  <string>exponential.com</string>
  <string>exelator.com</string>
  <string>exitexplosion.com</string>
  <string>eyereturn.com</string>
  <string>eyewonder.com</string>
  <string>fairadsnetwork.com</string>
  <string>falkag.net</string>
  <string>fastclick.net</string>
  <string>fimserve.com</string>
  <string>firstadsolution.com</string>
  <string>firstlightera.com</string>
  <string>fixionmedia.com</string>
  <string>flashtalking.com</string>
  <string>fluxads.com</string>
  <string>fmpub.net</string>
  <string>fwmrm.net</string>
  <string>footerslideupad.com</string>
  <string>forms.aweber.com</string>
  <string>forrestersurveys.com</string>
  <string>friendlyduck.com</string>
  <string>ftjcfx.com</string>
  <string>funklicks.com</string>
  <string>fusionads.net</string>
  <string>g.doubleclick.net</string>
  <string>game-advertising-online.com</string>
  <string>gameads.com</string>
  <string>gamecetera.com</string>
  <string>gamersbanner.com</string>
  <string>gannett.gcion.com</string>
  <string>geopromos.com</string>
  <string>gestionpub.com</string>
  <string>gklmedia.com</string>
  <string>globaladsales.com</string>
  <string>googleadservices.com</string>
  <string>grabmyads.com</string>
  <string>gratisnetwork.com</string>
  <string>gumgum.com</string>
  <string>halogennetwork.com</string>
  <string>havamedia.net</string>
  <string>hit-now.com</string>
  <string>hopfeed.com</string>
  <string>hosticanaffiliate.com</string>
  <string>httpool.com</string>
  <string>hypemakers.net</string>
  <string>hypervre.com</string>
  <string>ic-live.com</string>
  <string>icdirect.com</string>
  <string>imagesatlantic.com</string>
  <string>imedia.co.il</string>
  <string>imglt.com</string>
  <string>imho.ru/$third-party</string>
  <string>imiclk.com</string>
  <string>impresionesweb.com</string>
  <string>indiads.com</string>
  <string>industrybrains.com</string>
  <string>inetinteractive.com</string>
  <string>infinite-ads.com</string>
  <string>infolinks.com</string>
  <string>insightexpressai.com</string>
  <string>inskinad.com</string>
  <string>intellitxt.com</string>
  <string>interclick.com</string>
  <string>interpolls.com</string>
  <string>ipromote.com</string>
  <string>jangonetwork.com</string>
  <string>jdoqocy.com</string>
  <string>jumboaffiliates.com</string>
  <string>kanoodle.com</string>
  <string>kerg.net</string>
  <string>ketoo.com</string>
  <string>kitnmedia.com</string>
  <string>klipmart.com</string>
  <string>kontera.com</string>
  <string>kqzyfj.com</string>
  <string>lakequincy.com</string>
  <string>lduhtrp.net</string>
  <string>leadacceptor.com</string>
  <string>ligatus.com</string>
  <string>lingospot.com</string>
  <string>linkbucks.com</string>
  <string>linkexchange.com</string>
  <string>linkstorm.net</string>
  <string>linksynergy.com</string>
  <string>linkworth.com</string>
  <string>linkz.net</string>
  <string>liverail.com</string>
  <string>ltassrv.com</string>
  <string>marketingsolutions.yahoo.com</string>
  <string>maxserving.com</string>
  <string>mb01.com</string>
  <string>mbn.com.ua</string>
  <string>media6degrees.com</string>
  <string>mediag4.com</string>
  <string>mediagridwork.com</string>
  <string>medialand.ru</string>
  <string>mediaonenetwork.net</string>
  <string>mediaplex.com</string>
  <string>mediatarget.com</string>
  <string>medleyads.com</string>
  <string>medrx.sensis.com.au</string>
  <string>megaclick.com</string>
  <string>mercuras.com</string>
  <string>metaffiliation.com</string>
  <string>mezimedia.com</string>
  <string>microsoftaffiliates.net</string>
  <string>mirago.com</string>
  <string>miva.com</string>
  <string>mochiads.com/srv/</string>
  <string>mootermedia.com</string>
  <string>nbjmp.com</string>
  <string>net3media.com</string>
  <string>netavenir.com</string>
  <string>networldmedia.net</string>
  <string>newsadstream.com</string>
  <string>nexac.com</string>
  <string>nicheads.com</string>
  <string>northmay.com</string>
  <string>nvero.net</string>
  <string>nyadmcncserve-05y06a.com</string>
  <string>obeus.com</string>
  <string>obibanners.com</string>
  <string>objectservers.com</string>
  <string>oclus.com</string>
  <string>onenetworkdirect.net</string>
  <string>openx.org</string>
  <string>othersonline.com</string>
  <string>overture.com</string>
  <string>oxado.com</string>
  <string>p-advg.com</string>
  <string>paperg.com</string>
  <string>partypartners.com</string>
  <string>pc-ads.com</string>
  <string>peer39.net</string>
  <string>perfb.com</string>
  <string>performancingads.com</string>
  <string>pgpartner.com</string>
  <string>pheedo.com</string>
  <string>picadmedia.com</string>
  <string>platinumadvertisement.com</string>
  <string>playertraffic.com</string>
  <string>pointroll.com</string>
  <string>precisionclick.com</string>
  <string>predictad.com</string>
  <string>primaryads.com</string>
  <string>pro-advertising.com</string>
  <string>pro-market.net</string>
  <string>probannerswap.com</string>
  <string>prod.untd.com</string>
  <string>profitpeelers.com</string>
  <string>projectwonderful.com</string>
  <string>proximic.com</string>
  <string>psclicks.com</string>
  <string>pulse360.com</string>
  <string>qksrv.net</string>
  <string>qksz.net</string>
  <string>questionmarket.com</string>
  <string>questus.com</string>
  <string>realmedia.com</string>
  <string>reelcentric.com</string>
  <string>reklamz.com</string>
  <string>resultlinks.com</string>
  <string>revfusion.net</string>
  <string>revresda.com</string>
  <string>ringtonematcher.com</string>
  <string>rmxads.com</string>
  <string>roirocket.com</string>
  <string>rotatingad.com</string>
  <string>rovion.com</string>
  <string>rubiconproject.com</string>
  <string>rwpads.com</string>
  <string>sa.entireweb.com</string>
  <string>sbaffiliates.com</string>
  <string>scanscout.com</string>
  <string>sev4ifmxa.com</string>
  <string>shareasale.com</string>
  <string>shareresults.com</string>
  <string>skimlinks.com</string>
  <string>smart.allocine.fr</string>
  <string>smartadserver.com</string>
  <string>smarttargetting.co.uk</string>
  <string>smarttargetting.com</string>
  <string>smarttargetting.net</string>
  <string>snap.com</string>
  <string>sochr.com</string>
  <string>socialmedia.com</string>
  <string>socialvibe.com</string>
  <string>sonnerie.net</string>
  <string>sparkstudios.com</string>
  <string>specificclick.net</string>
  <string>specificmedia.com</string>
  <string>speedsuccess.net</string>
  <string>spinbox.freedom.com</string>
  <string>sponsorpalace.com</string>
  <string>sportsyndicator.com</string>
  <string>spottt.com</string>
  <string>srtk.net</string>
  <string>sta-ads.com</string>
  <string>stocker.bonnint.net</string>
  <string>sublimemedia.net</string>
  <string>survey-poll.com</string>
  <string>tacoda.net</string>
  <string>tailsweep.com</string>
  <string>targetnet.com</string>
  <string>media.scanscout.com/ads/</string>
  <string>ad.yieldmanager.com</string>
  <string>targetpoint.com</string>
  <string>targetspot.com</string>
  <string>teracent.net</string>
  <string>testnet.nl</string>
  <string>tiser.com</string>
  <string>tkqlhce.com</string>
  <string>total-media.net</string>
  <string>tqlkg.com</string>
  <string>tradedoubler.com</string>
  <string>tradepub.com</string>
  <string>trafficmasterz.net</string>
  <string>travelscream.com</string>
  <string>travidia.com</string>
  <string>triadmedianetwork.com</string>
  <string>tribalfusion.com</string>
  <string>trigami.com</string>
  <string>triggertag.gorillanation.com</string>
  <string>twinplan.com</string>
  <string>twittad.com</string>
  <string>tyroo.com</string>
  <string>udmserve.net</string>
  <string>uimserv.net</string>
  <string>unanimis.co.uk</string>
  <string>unicast.com</string>
  <string>usercash.com</string>
  <string>utarget.co.uk</string>
  <string>valuead.com</string>
  <string>valueclick.com</string>
  <string>vcmedia.com</string>
  <string>vibrantmedia.com</string>
  <string>vidpay.com</string>
  <string>vpico.com</string>
  <string>vs20060817.com</string>
  <string>vsservers.net</string>
  <string>webads.co.nz</string>
  <string>webmasterplan.com</string>
  <string>widgetbucks.com</string>
  <string>widgets.fccinteractive.com</string>
  <string>worlddatinghere.com</string>
  <string>worthathousandwords.com</string>
  <string>x4300tiz.com</string>
  <string>xcelsiusadserver.com</string>
  <string>xchangebanners.com</string>
  <string>yceml.net</string>
  <string>yieldbuild.com</string>
  <string>yieldmanager.com</string>
  <string>yieldmanager.net</string>
  <string>yottacash.com</string>
  <string>yumenetworks.com</string>
  <string>zangocash.com</string>
  <string>zanox.com</string>
  <string>zeads.com</string>
  <string>zedo.com</string>
  <string>zoomdirect.com.au</string>
  <string>zxxds.net</string>
  <string>adultfriendfinder.com/banners/</string>
  <string>affiliates.a2hosting.com</string>
  <string>affiliates.jlist.com</string>
  <string>banner.play-asia.com</string>
  <string>banners.adultfriendfinder.com</string>
  <string>beta.down2crazy.com</string>
  <string>bc.coupons.com</string>
  <string>box.anchorfree.net</string>
  <string>cas.clickability.com</string>
  <string>cbanners.virtuagirlhd.com</string>
  <string>promos.fling.com</string>
  <string>pub.betclick.com</string>
  <string>pubs.hiddennetwork.com</string>
  <string>adcolumn_wrapper</string>
  <string>googleafc</string>
  <string>fimserve</string>
  <string>module module11 columnmodule0 odd medrecmodule</string>
  <string>prwrap</string>
  <string>fwmrm.net</string>
  <string>headbanner</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection AdBlockURLS {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["AdBlockURLS"]));
            }
            set {
                this["AdBlockURLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string> zuzalmdlamknytektaol zuzalmdlamknytektaol</string>
  <string>nmxmtahbxlrppjzgrawz</string>
  <string>zbsymklwhgtpkyfxezha</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection AdBlockMovieURLS {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["AdBlockMovieURLS"]));
            }
            set {
                this["AdBlockMovieURLS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsAppFirstRun {
            get {
                return ((bool)(this["IsAppFirstRun"]));
            }
            set {
                this["IsAppFirstRun"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GINMediaDispose {
            get {
                return ((bool)(this["GINMediaDispose"]));
            }
            set {
                this["GINMediaDispose"] = value;
            }
        }
    }
}
