/*
 * Keeps string settings as named data slots on the current AppDomain, so code in the same domain
 * can share them by key. SetValue and GetValue wrap AppDomain.SetData and GetData, swallow
 * exceptions, and turn a missing slot into the caller's default. The other members are accessors
 * for fixed keys, InitAppDomain, which seeds the product and sub-product names that
 * ApplicationData reads, and predicates that classify the sub-product.
 */
using System;
using GarroTra.ProgressBar;
using GarroTra.Utilities.WebUtils;

namespace GarroTra.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
		/// <summary>
		/// These keys are public, non-readonly static fields; assigning a new string redirects all
		/// later reads and writes to a different slot.
		/// </summary>
		public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
		public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
		public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";


		/// <summary>
		/// Reads the LibraryPathFull key, which is a different slot from the one
		/// SetComponentLibaryPath writes.
		/// </summary>
		public static string GetComponentLibaryPathToMetricOrImperial()
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.LibraryPathFull", "");
		}

		public static void SetComponentLibaryPath(string path)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsF48.LibraryPath", path);
			}
			catch
			{
			}
		}
		
		public static string GetComponentLibaryPath()
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.LibraryPath", "");
		}
		
		public static void SetComponentLibaryPathDomain(string path)
		{
			try
			{
				SetValue("GarroTra.Domain.LibraryPath", path);
			}
			catch
			{
			}
		}
		
		public static string GetComponentLibaryPathDomain()
		{
			try
			{
				return GetValue("GarroTra.Domain.LibraryPath", "");
			}
			catch
			{
			}
			return "";
		}

		public static string GetComponentDataFolderPathDomain()
		{
			try
			{
				return GetValue("Ac.Domain.DataFolderPath", "");
			}
			catch
			{
			}
			return "";
		}

        /// <summary>
        /// A failed write is silent; callers cannot tell whether the slot was set.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch ( Exception)
            {
                
            }
        }

        /// <summary>
        /// Any non-null slot is returned through ToString. An empty slot, or an exception, yields
        /// defaulValue.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {

            try
            {
                var ret = AppDomain.CurrentDomain.GetData(code);
                if (ret != null)
                    return ret.ToString();
                else
                    return defaulValue;
            }
            catch (Exception)
            {
                
            }
            return defaulValue;
        }


		/// <summary>
		/// Either key matching exactly, with case-sensitive string equality, is enough.
		/// </summary>
		public static bool IsSmartDocumentation()
		{
			if (GetValue("ApplicationData_SubProductF48", "") == "DOCUMENTATION")
				return true;
			
			if (GetValue("ApplicationData_SubProductF48CLT", "") == "DOCUMENTATION")
				return true;
			
			return false;
		}
		/// <summary>
		/// A true result makes ApplicationData.GetFileName take its sub-product folder from the
		/// StaticFolder key.
		/// </summary>
		public static bool IsWoodFramingClt()
		{
			if (GetValue("ApplicationData_SubProductF48", "") == "CLT" || GetValue("ApplicationData_SubProductF48", "") == "OAK") 
				return true;
			return false;
		}
		public static bool IsWoodFramingCltOrSmartDocumentation()
		{
			if (IsWoodFramingClt())
				return true;
			if (IsSmartDocumentation())
				return true;
			return false;
		}
		/// <summary>
		/// If Progress.HideCancelButton throws, the active-function reset after it is skipped,
		/// because the catch ends the method.
		/// </summary>
		public static void InitAppDomain(string LocalizationLanguage,
			string ApplicationData_ProductF48, string ApplicationData_SubProductF48, string HelpURL)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsF48.LocalizationLanguage", LocalizationLanguage);
				SetValue("PelreLiaRevitBidExtentionsF48.HelpURL", HelpURL);
				SetValue("ApplicationData_ProductF48", ApplicationData_ProductF48);
				SetValue("ApplicationData_SubProductF48", ApplicationData_SubProductF48);
				Progress.HideCancelButton();
				SetValue("PelreLiaRevitBidExtentionsF48.ActiveFunction", "");
			}
			catch (Exception e)
			{
			}
		}

		/// <summary>
		/// The display name is set after the base initialisation.
		/// </summary>
		public static void InitAppDomain(string LocalizationLanguage,
			string ApplicationData_ProductF48, string ApplicationData_SubProductF48, string HelpURL,
			string ComponentDisplayName)
		{
			InitAppDomain(LocalizationLanguage, ApplicationData_ProductF48 ,ApplicationData_SubProductF48, HelpURL);
			SetComponentDisplayName(ComponentDisplayName);
		}

		public static void SetComponentDisplayName(string ComponentDisplayName)
		{
			SetValue("PelreLiaRevitBidExtentionsF48.ComponentDisplayName", ComponentDisplayName);
		}
		
		public static void SetComponentName(string componentName)
		{
			SetValue("PelreLiaRevitBidExtentionsF48.ComponentName", componentName);
		}

		public static string GetComponentDisplayName()
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.ComponentDisplayName", "");
		}

		public static void SetActiveFunction(string value)
		{
			SetValue("PelreLiaRevitBidExtentionsF48.ActiveFunction", value);
		}

		public static string GetActiveFunction()
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.ActiveFunction", "");
		}

		/// <summary>
		/// Falls back to "tools4revit" when no name has been stored.
		/// </summary>
		public static string GetComponentName()
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.ComponentName", "tools4revit");
		}

		public static void SetDisplayVersion(string displayVersion)
		{
			SetValue("PelreLiaRevitBidExtentionsF48.DisplayVersion", displayVersion);
		}

		public static string GetDisplayVersion()
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.DisplayVersion", "");
		}

		public static void SetComponentProgramDataForlder(string programDataForlder)
		{
			SetValue("PelreLiaRevitBidExtentionsF48.ProgramDataForlder", programDataForlder);
		}

		public static string GetComponentProgramDataForlder()
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.ProgramDataForlder", "");
		}
		
		/// <summary>
		/// Nothing opens when no help URL is stored or it is blank, and launch errors are
		/// swallowed.
		/// </summary>
		public static void ShowHelp()
		{
			try
			{
				var url = GetHelpUrl();
				if(!string.IsNullOrWhiteSpace(url))
					HttpLinkLauncher.OpenLink(url);
			}
			catch (Exception ex)
			{
			}
		}
		
		public static string GetHelpUrl(string defaultValue ="")
		{
			return GetValue("PelreLiaRevitBidExtentionsF48.HelpURL", defaultValue);
		}

		public static void SetComponentLibraryUnitType(string unitType)
		{
			try
			{
				SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
			}
			catch
			{
			}
		}
		
		public static string GetComponentLibraryUnitType()
		{
			try
			{
				return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
			}
			catch
			{
			}
			return "";
		}

		/// <summary>
		/// Looks up the "AppGuid" parameter and reads the slot named by its value followed by
		/// "HelpUrl"; for example, value X reads "XHelpUrl". The result is empty when no parameter
		/// matches, its value is blank, no URL is stored, or an error occurs.
		/// </summary>
		public static string GetHelpAdress(Ac.Products.Component component)
		{
			try
			{
				var guid = component.Parameters.Find(x => x.Key == "AppGuid");
				if (guid != null && !string.IsNullOrWhiteSpace(guid.Value))
				{
					var value = GetValue($"{guid.Value}HelpUrl", "");
					if (!string.IsNullOrWhiteSpace(value))
						return value;
				}
			}
			catch
			{
			}
			return string.Empty;
		}
		
		/// <summary>
		/// A null or blank language is stored as "en".
		/// </summary>
		public static void SetDesiredLanguage(string twoLetterIsoLanguage)
		{
			if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
				twoLetterIsoLanguage = "en";
						
			SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
		}
		
		public static string GetDesiredLanguage(string defaultValue = "en")
		{
			return GetValue(DesiredLanguageDomainKey, defaultValue);
		}
		
		public static string GetDockVendorDomainValue(string defaultValue)
		{
			return GetValue(SmartDockVendorDomainKey, defaultValue);
		}
		
		/// <summary>
		/// Falls back to "TOOLS 4 BIM" when no panel name has been stored.
		/// </summary>
		public static string GetPanelNameBySmartDock()
		{
			return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
		}
	}
}
