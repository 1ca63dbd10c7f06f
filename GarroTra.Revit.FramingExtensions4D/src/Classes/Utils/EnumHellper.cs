/*
 * Turns an enum value into display text taken from its Description attribute.
 */
using System;
using System.ComponentModel;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The member's [Description] text, else its name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            // No field matches a value that is not a single member, so its ToString text is
            // returned; Config.ConfigurationType.Wood, lacking the attribute, gives "Wood".
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }
    }
}
