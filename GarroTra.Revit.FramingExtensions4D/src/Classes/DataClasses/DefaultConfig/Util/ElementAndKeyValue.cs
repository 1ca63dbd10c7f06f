/*
 * Holds a Revit Element together with a KeyValue as one pair of public, writable fields.
 */
using Autodesk.Revit.DB;
using GarroTra.ElementExtentions.StorageClasses;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {
	public class ElementAndKeyValue {
		public Element Element;
		public KeyValue KeyValue;

		/// <summary>
		/// Stores both arguments as given; neither is checked for null.
		/// </summary>
		public ElementAndKeyValue(Element element, KeyValue keyValue) {
			Element = element;
			KeyValue = keyValue;
		}
	}
}
