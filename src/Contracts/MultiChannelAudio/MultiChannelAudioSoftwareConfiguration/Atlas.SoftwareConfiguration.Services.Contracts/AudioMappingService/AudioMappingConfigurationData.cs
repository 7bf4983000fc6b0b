/*
 * A serializable collection of named audio mappings, marked for both data contract and XML
 * serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Atlas.SoftwareConfiguration.Services.Contracts
{
    [CollectionDataContract]
    [XmlSerializerFormat]
    [XmlType("Mappings")]
    public class AudioMappingConfigurationData : List<AudioMappingDataObject>
	{
	}
}
