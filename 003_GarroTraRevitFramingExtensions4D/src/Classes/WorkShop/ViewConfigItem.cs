using GarroTra.CommonControls;
using GarroTra.ElementUtils;

namespace GarroTra.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        #region сеттеры
        /// <summary>
        /// Returns false only when the view is non-null and its final name differs from prefix +
        /// name. A null view, a blank combined name, or any exception leaves it returning true.
        /// </summary>
        public bool SetViewName(Autodesk.Revit.DB.View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string newName = name;
                        string s_ = newName;
                        while (s_.Length > 1 && char.IsDigit(s_[s_.Length - 1])) s_ = s_.Substring(0, s_.Length - 1);
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + newName);
                                if (view.GetViewName() == viewNamePrefix + newName) break;
                                else
                                {
                                    // Ensures a single space before the counter.
                                    if (s_[s_.Length - 1] != ' ') s_ += " ";
                                    newName = s_ + i.ToString();
                                }
                            }
                            catch { newName = name + i.ToString(); }
                        }
                    }
                    else view.SetViewName(viewNamePrefix + name);

                    // A numbered variant that was applied still fails this check, so the result is
                    // false even when the view was renamed.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                            Forms.AssemblyErrorReport.AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.ReportId, view, 
                                string.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { }
            return true;
        }


        #endregion
    }
}
