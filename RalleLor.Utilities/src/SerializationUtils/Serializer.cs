using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RalleLor.Utilities.SerializationUtils
{
	/// <summary>
	/// Writes objects to XML files and reads them back with the XmlSerializer.
	/// </summary>
	public static class Serializer
	{
		#region SerializeXml
		/// <summary>
		/// Writes the object with a serializer of its own type, replacing the file.
		/// </summary>
		/// <param name="o"></param>
		/// <param name="path"></param>
		public static void SerializeXml(object o, string path)
		{
			XmlSerializer serializer = new XmlSerializer(o.GetType());
			using (StreamWriter writer = new StreamWriter(path, false))
			{
				serializer.Serialize(writer, o);
			}
		}
		#endregion

		#region DeserializeXml
		/// <summary>
		/// Reads an object of that type from the file.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="path"></param>
		/// <param name="catchExceptions">True gives null when the read fails, false lets the exception reach the caller.</param>
		/// <param name="useCanDeserializeToCheck">True gives null when the file doesn't hold that type.</param>
		/// <returns></returns>
		public static object DeserializeXml(System.Type type, string path, bool catchExceptions, bool useCanDeserializeToCheck)
		{
			try
			{
				XmlSerializer serializer = new XmlSerializer(type);
				using (XmlReader reader = XmlReader.Create(path))
				{
					if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
					{
						return null;
					}
					return serializer.Deserialize(reader);
				}
			}
			catch (System.Exception) when (catchExceptions)
			{
				return null;
			}
		}
		#endregion
	}
}
