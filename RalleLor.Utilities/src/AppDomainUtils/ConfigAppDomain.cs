/*
 * Keeps process-wide settings as named string values in the current AppDomain's data slots. Every
 * getter and setter here goes through SetValue and GetValue. A value stored by one component is
 * visible to any code in the same AppDomain that reads the same key, so the keys act as shared
 * state; ApplicationData, for example, reads the product and sub product keys that InitAppDomain
 * writes when it builds folder paths. Setters swallow failures, and getters return the caller's
 * default when a key is unset or reading fails. InitAppDomain therefore has to run before those
 * keys are read, or the defaults are used.
 */
namespace RalleLor.Utilities.AppDomainUtils
{
    using Ac.Gui.Controls;
    using Ac.ProgressBar;
    using Ac.Products;
    using System;

	/// <summary>
	/// Summary description for ConfigAppDomain.
	/// </summary>
	public class ConfigAppDomain
	{


        /// <summary>
        /// Key under which SetDesiredLanguage writes the language code and GetDesiredLanguage reads
        /// it back. The field is a writable static, so assigning it at run time moves both methods
        /// to a different slot.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";  // "SmartDockDesiredLanguage"

        /// <summary>
        /// Key read by GetPanelNameBySmartDock; no method in this class writes it, so a value
        /// appears only if other code stores it through SetValue.
        /// </summary>
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";  // "SmartDockVendorPanelName"

        /// <summary>
        /// Key read by GetDockVendorDomainValue; like the panel name key, no method in this class
        /// writes it.
        /// </summary>
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";  // "SmartDockVendorDomainValue"

        #region "Public methods"

        #region GetComponentLibaryPathWithMetriOrImperialPath
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static String GetComponentLibaryPathToMetricOrImperial()
        {
            // Reads the LibraryPathFull key, which is separate from the LibraryPath key that
            // SetComponentLibaryPath writes; no setter here fills it, so the result is "" unless
            // other code has stored a value.
            return GetValue("PelreLiaRevitBidExtentionsD60.LibraryPathFull", "");
        }
        #endregion

        #region SetComponentLibaryPath
        /// <summary>
        /// Sets the setting stating where the programs library is located
        /// </summary>
        /// <param name="path"></param>
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                // Writes the key that GetComponentLibaryPath reads back.
                SetValue("PelreLiaRevitBidExtentionsD60.LibraryPath", path);
            }
            catch
            {

            }
        }
        #endregion

        #region GetComponentLibaryPath
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static String GetComponentLibaryPath()
        {
            // Gives "" when no path was ever set, so callers must treat an empty string as "no
            // library path configured".
            return GetValue("PelreLiaRevitBidExtentionsD60.LibraryPath", ""); //Grazina "bendras" path iki pradines imperial/metric foldron
        }
        #endregion

        #region SetComponentLibaryPathDomain
        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                // Stored under its own key, so this path and the one from SetComponentLibaryPath
                // are independent and setting one does not change the other.
                SetValue("RalleLor.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }
        #endregion

        #region GetComponentLibaryPathDomain()
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static String GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("RalleLor.Domain.LibraryPath", "");
            }
            catch
            {
            }

            return "";
        }
        #endregion

        #region GetComponentDataFolderPathDomain
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static String GetComponentDataFolderPathDomain()
        {
            try
            {
                // No method in this class writes this key, so the result stays "" unless other
                // code has stored a value.
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }

            return "";
        }
        #endregion

        #region SetValue
        /// <summary>
        /// 
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        public static void SetValue(string code, string value)
        {
            try
            {
                // AppDomain.SetData replaces any earlier value under the same name. Passing null
                // stores null, and GetValue then falls back to the caller's default for that key.
                System.AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }
        #endregion

        #region GetValue
        /// <summary>
        /// 
        /// </summary>
        /// <param name="code"></param>
        /// <param name="defaulValue"></param>
        /// <returns></returns>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                // GetData returns null for a name that was never set, which selects the default
                // below.
                object oValue = System.AppDomain.CurrentDomain.GetData(code);

                if (oValue != null)
                {
                    // Any stored object is turned into a string with ToString, so values that
                    // other code stores as non-strings still come back as text.
                    return oValue.ToString();
                }
                else
                {
                    // Only null selects the default. A stored empty string is returned as "", not
                    // as the default: after SetValue(key, "") a call to GetValue(key, "x") gives
                    // "".
                    return defaulValue;
                }
            }
            catch
            {
            }
            // Reached only when GetData or ToString throws.
            return defaulValue;
        }
        #endregion

        #region InitAppDomain
        /// <summary>
        /// Init domain
        /// </summary>
        /// <param name="LocalizationLanguage"></param>
        /// <param name="ApplicationData_ProductD60"></param>
        /// <param name="ApplicationData_SubProductD60"></param>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductD60, string ApplicationData_SubProductD60, string HelpURL)
        {
            try
            {
                // The product and sub product keys written below are the ones ApplicationData uses
                // to build folder paths. The sub product can still be replaced by the
                // ApplicationData_SubProductD60_HACK key, which this method does not set.
                SetValue("PelreLiaRevitBidExtentionsD60.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsD60.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductD60", ApplicationData_ProductD60);
                SetValue("ApplicationData_SubProductD60", ApplicationData_SubProductD60);

                // Tai galiu daryti visur...
                Progress.HideCancelButton();

                // Clears any active function, so GetActiveFunction returns "" until
                // SetActiveFunction is called. It runs after HideCancelButton, so if that call
                // throws, the catch skips this reset.
                SetValue("PelreLiaRevitBidExtentionsD60.ActiveFunction", "");
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region InitAppDomain
        /// <summary>
		/// Inits application domain setting with specified values.
		/// </summary>
		/// <param name="LocalizationLanguage"></param>
		/// <param name="ApplicationData_ProductD60"></param>
		/// <param name="ApplicationData_SubProductD60"></param>
		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductD60, string ApplicationData_SubProductD60, string HelpURL, string ComponentDisplayName)
		{
			
			// The four-argument overload swallows its own exceptions, so the display name below is
			// set even when that initialisation fails partway.
			InitAppDomain(LocalizationLanguage, ApplicationData_ProductD60, ApplicationData_SubProductD60, HelpURL);
			SetComponentDisplayName(ComponentDisplayName);
		}
		#endregion

		#region SetComponentDisplayName
		/// <summary>
		/// Sets the display name of the currently running component
		/// </summary>
		/// <param name="ComponentDisplayName"></param>
		public static void SetComponentDisplayName(string ComponentDisplayName)
		{
			// Key read back by GetComponentDisplayName.
			SetValue("PelreLiaRevitBidExtentionsD60.ComponentDisplayName", ComponentDisplayName);
		}
		#endregion

		#region SetComponentName
		/// <summary>
		/// Sets the setting containing the name of the currently running component.
		/// </summary>
		/// <param name="componentName"></param>
		public static void SetComponentName(string componentName)
		{
			// Key read back by GetComponentName, which returns "tools4revit" while this setter has
			// never been called.
			SetValue("PelreLiaRevitBidExtentionsD60.ComponentName", componentName);
		}
		#endregion

		#region GetComponentDisplayName
		/// <summary>
		/// Gets the display name set by the currently running component
		/// </summary>
		/// <returns></returns>
		public static String GetComponentDisplayName()
		{
			return GetValue("PelreLiaRevitBidExtentionsD60.ComponentDisplayName", "");
		}
		#endregion

		#region SetActiveFunction
		/// <summary>
		/// Sets the setting containing the name of any active subfunction the component is running
		/// </summary>
		/// <param name="value"></param>
		public static void SetActiveFunction(string value)
		{
			SetValue("PelreLiaRevitBidExtentionsD60.ActiveFunction", value);
		}
        #endregion

        #region GetActiveFunction
        /// <summary>
        /// return active function
        /// </summary>
        /// <returns></returns>
        public static String GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsD60.ActiveFunction", "");
        }
        #endregion

        #region GetComponentName
        /// <summary>
        /// returns the name of the currently running component
        /// </summary>
        /// <returns></returns>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsD60.ComponentName", "tools4revit");
        }
        #endregion

        #region SetDisplayVersion
        /// <summary>
        /// 
        /// </summary>
        /// <param name="displayVersion"></param>
        public static void SetDisplayVersion(string displayVersion)
        {
            // Read back by GetDisplayVersion under the same key; both methods must keep the exact
            // key text.
            SetValue("PelreLiaRevitBidExtentionsD60.DisplayVersion", displayVersion);
        }
        #endregion

        #region GetDisplayVersion
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsD60.DisplayVersion", "");
        }
        #endregion

        #region SetComponentProgramDataForlder
        /// <summary>
        /// 
        /// </summary>
        /// <param name="programDataForlder"></param>
        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            // Read back by GetComponentProgramDataForlder; the key spelling must match in both
            // methods or the value is lost.
            SetValue("PelreLiaRevitBidExtentionsD60.ProgramDataForlder", programDataForlder);
        }
        #endregion

        #region GetComponentProgramDataForlder
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsD60.ProgramDataForlder", "");
        }
        #endregion

        #region ShowHelp
        /// <summary>
        /// 
        /// </summary>
        public static void ShowHelp()
		{
			try
			{
				// Uses the default "", so the URL is empty when InitAppDomain never stored a help
				// URL.
				string sURL = GetHelpUrl();
                // Skips launching when no URL is set, so an empty value opens nothing.
                if (!String.IsNullOrEmpty(sURL))
                {
                    // Any exception from the launcher is caught and ignored, so a failed open
                    // gives the caller no sign.
                    HttpLinkLauncher.OpenLink(sURL);
                }
			}
			catch (System.Exception)
			{
			}
        }
        #endregion

        #region GetHelpUrl
        /// <summary>
        /// 
        /// </summary>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static String GetHelpUrl( string defaultValue = "" )
        {
            // Reads the help URL key that the four-argument InitAppDomain writes.
            return GetValue("PelreLiaRevitBidExtentionsD60.HelpURL", defaultValue);
        }
        #endregion

        #region SetComponentLibraryUnitType
        /// <summary>
        /// Sets component library unit type to metric or imperial
        /// </summary>
        /// <returns></returns>
        public static void SetComponentLibraryUnitType( string unitType )
        {
            try
            {
                // Stores the text as given; nothing checks that it is metric or imperial.
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            { }
        }
        #endregion

        #region GetComponentLibraryUnitType
        /// <summary>
        /// Get component library unit type
        /// </summary>
        /// <returns>Metric or Imperial</returns>
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            { }

            return "";
        }
        #endregion

        #endregion

        #region "Private methods"
        #region GetHelpAdress
        /// <summary>
        /// Finds a per-application help URL. It looks up the component's parameter keyed "AppGuid"
        /// and reads the domain key made of that parameter's value plus "HelpUrl". The result is
        /// String.Empty when the parameter is missing, when its value or the stored URL is null,
        /// empty or whitespace, or when an exception is raised, for example by a null component.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                Parameter appGuidParameter = component.Parameters.Find(x => x.Key == "AppGuid");

                if (appGuidParameter != null)
                {
                    if (!String.IsNullOrWhiteSpace(appGuidParameter.Value))
                    {
                        // For an AppGuid value of "abc" the key read here is "abcHelpUrl".
                        string rval = GetValue(appGuidParameter.Value + "HelpUrl", "");

                        if (!String.IsNullOrWhiteSpace(rval))
                        {
                            return rval;
                        }
                    }
                }
            }
            catch
            { }

            return String.Empty;
        }
        #endregion

        #region SetDesiredLanguage
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A null, empty or whitespace code is replaced with "en", so this method never stores
            // a blank language.
            if (String.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey/* "SmartDockDesiredLanguage"*/, twoLetterIsoLanguage);
        }
        #endregion

        #region GetDesiredLanguage
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            // The default of "en" matches the fallback in SetDesiredLanguage, so callers see "en"
            // whether the language was never set or was set blank.
            return GetValue(DesiredLanguageDomainKey/* "SmartDockDesiredLanguage"*/, defaultValue);
        }
        #endregion


        #region GetDockVendorDomainValue
        /// <summary>
        /// 
        /// </summary>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey/* "SmartDockVendorDomainValue"*/, defaultValue);
        }
        #endregion

        #region GetPanelNameBySmartDock
        /// <summary>
        /// Returns vendor or company panel name.
        /// </summary>
        /// <returns></returns>
        public static string GetPanelNameBySmartDock()
        {
            // Returns "TOOLS 4 BIM" when no vendor panel name has been stored under the key.
            return GetValue(SmartDockVendorPanelNameDomainKey/* "SmartDockVendorPanelName"*/, "TOOLS 4 BIM");
        }
        #endregion



        #endregion
    }
}
