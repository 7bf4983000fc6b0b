/*
 * One track entry with a sequence number, primary and secondary map strings, and a silence flag,
 * all serialized members.
 */
using System.Runtime.Serialization;

namespace Atlas.SoftwareConfiguration.Services.Contracts
{
	[DataContract]
	public class AudioMappingTrackMapDataObject
	{
		[DataMember]
		public int SequenceNumber { get; set; }

		[DataMember]
		public string PrimaryMap { get; set; }

		[DataMember]
		public string SecondaryMap { get; set; }

        [DataMember]
        public bool Silence { get; set; }
    }
}
