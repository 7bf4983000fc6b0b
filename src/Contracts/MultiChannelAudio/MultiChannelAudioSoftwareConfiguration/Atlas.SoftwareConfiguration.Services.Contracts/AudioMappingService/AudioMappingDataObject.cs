/*
 * One named mapping that holds an ordered list of track entries, serialized as a name attribute
 * plus repeated TrackMap elements.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Atlas.SoftwareConfiguration.Services.Contracts
{
	[DataContract]
	[XmlSerializerFormat]
	[XmlType("Mapping")]
	public class AudioMappingDataObject
	{
		[DataMember]
		[XmlAttribute(AttributeName = "name")]
		public string MappingName { get; set; }

		/// <summary>
		/// Starts as an empty list so a new mapping never has a null MappingList, though the setter
		/// accepts any value.
		/// </summary>
		private AudioMappingDataObjectList _mappingList = new AudioMappingDataObjectList();

		[DataMember]
		[XmlElement(ElementName = "TrackMap")]
		public AudioMappingDataObjectList MappingList
		{
			get { return _mappingList; }
			set { _mappingList = value; }
		}
	}
}
