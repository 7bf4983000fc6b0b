/*
 * Checks that the audio mapping contract types survive XmlSerializer and DataContractSerializer
 * round trips, and that the service interface exposes exactly a save and a retrieve operation.
 * Both serializer tests write the same Sample() data and verify it through AssertSample.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Atlas.SoftwareConfiguration.Services.Contracts
{
	public class ContractsTests
	{
		/// <summary>
		/// The "Empty" mapping has no track maps, so the tests also check that an empty list round
		/// trips; only the second track sets Silence.
		/// </summary>
		static AudioMappingConfigurationData Sample()
		{
			var stereo = new AudioMappingDataObject { MappingName = "Stereo" };
			stereo.MappingList.Add(new AudioMappingTrackMapDataObject { SequenceNumber = 1, PrimaryMap = "L", SecondaryMap = "FL" });
			stereo.MappingList.Add(new AudioMappingTrackMapDataObject { SequenceNumber = 2, PrimaryMap = "R", SecondaryMap = "FR", Silence = true });
			return new AudioMappingConfigurationData { stereo, new AudioMappingDataObject { MappingName = "Empty" } };
		}

		/// <summary>
		/// Flattens the mappings into one string, so order, every field and the empty mapping are
		/// compared in a single assertion.
		/// </summary>
		static void AssertSample(AudioMappingConfigurationData data) =>
			Assert.Equal("Stereo:1 L FL False,2 R FR True;Empty:", string.Join(";", data.Select(m => m.MappingName + ":" + string.Join(",", m.MappingList.Select(t => $"{t.SequenceNumber} {t.PrimaryMap} {t.SecondaryMap} {t.Silence}")))));

		[Fact]
		public void XmlSerializerWritesMappingsAndReadsThemBack()
		{
			var serializer = new XmlSerializer(typeof(AudioMappingConfigurationData));
			var writer = new StringWriter();
			serializer.Serialize(writer, Sample());
			var xml = XDocument.Parse(writer.ToString());
			// Expects a root Mappings element whose Mapping children carry a name attribute and
			// one TrackMap element per entry: 2 for Stereo and 0 for Empty.
			Assert.Equal(new[] { "Stereo:2", "Empty:0" }, xml.Elements("Mappings").Elements("Mapping").Select(m => m.Attribute("name")?.Value + ":" + m.Elements("TrackMap").Count()));
			AssertSample((AudioMappingConfigurationData)serializer.Deserialize(xml.CreateReader()));
		}

		[Fact]
		public void DataContractSerializerRoundTripsTheConfiguration()
		{
			var serializer = new DataContractSerializer(typeof(AudioMappingConfigurationData));
			var stream = new MemoryStream();
			serializer.WriteObject(stream, Sample());
			// WriteObject leaves the stream at its end, so ReadObject would find nothing to read
			// without this rewind.
			stream.Position = 0;
			AssertSample((AudioMappingConfigurationData)serializer.ReadObject(stream));
		}

		[Fact]
		public void ServiceContractDescribesSaveAndRetrieve()
		{
			// Sorting the names makes the check independent of the order in which the description
			// lists operations.
			Assert.Equal(new[] { "RetrieveAudioMappingConfigurationData", "SaveAudioMappingConfigurationData" }, ContractDescription.GetContract(typeof(IAudioMappingConfigurationData)).Operations.Select(o => o.Name).OrderBy(n => n));
		}
	}
}
