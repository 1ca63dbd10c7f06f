using System;

namespace GarroTra.Revit.FramingExtensions4D.Annotations
{
    /// <summary>
    /// Marks a method that raises PropertyChanged; a code-analysis hint without run-time effect.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
