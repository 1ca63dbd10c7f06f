using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GarroTra.Utilities.SerializationUtils
{
	public static class Serializer
	{
		/// <summary>
		/// Writes the object as XML, creating or overwriting the file.
		/// </summary>
		public static void SerializeXml(object obj, string fullPath)
		{
			var serializer = new XmlSerializer(obj.GetType());
			using (var stream = new FileStream(fullPath, FileMode.Create))
				serializer.Serialize(stream, obj);
		}

		/// <summary>
		/// Reads an object of the type from the XML file. With catchExceptions a failure gives null
		/// instead of an exception; with useCanDeserializeToCheck a file that does not hold the
		/// type gives null.
		/// </summary>
		public static object DeserializeXml(Type type, string fullPath, bool catchExceptions, bool useCanDeserializeToCheck)
		{
			try
			{
				var serializer = new XmlSerializer(type);
				using (var reader = XmlReader.Create(fullPath))
				{
					if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
						return null;
					return serializer.Deserialize(reader);
				}
			}
			catch (Exception) when (catchExceptions)
			{
				return null;
			}
		}
	}
}
