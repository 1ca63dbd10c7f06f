using GarroTra.CommonControls;
using GarroTra.ElementUtils;

namespace GarroTra.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        #region сеттеры
        /// <summary>
        /// Returns false only when the view is non-null and its final name differs from prefix +
        /// the name last tried (with retry, a numbered name that was applied counts as set), or when
        /// an exception stops it. A null view or a blank combined name leaves it returning true.
        /// </summary>
        public bool SetViewName(Autodesk.Revit.DB.View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    string newName = name;
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string baseName = newName;
                        while (baseName.Length > 1 && char.IsDigit(baseName[baseName.Length - 1])) baseName = baseName.Substring(0, baseName.Length - 1);
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + newName);
                                if (view.GetViewName() == viewNamePrefix + newName) break;
                                else
                                {
                                    // Ensures a single space before the counter.
                                    if (baseName[baseName.Length - 1] != ' ') baseName += " ";
                                    newName = baseName + i.ToString();
                                }
                            }
                            catch { newName = name + i.ToString(); }
                        }
                    }
                    else try { view.SetViewName(viewNamePrefix + name); } catch { }

                    if (view.GetViewName() != viewNamePrefix + newName)
                    {
                        if (addErrorsToLog)
                            Forms.AssemblyErrorReport.AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.ReportId, view, 
                                string.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { return false; }
            return true;
        }


        #endregion
    }
}
