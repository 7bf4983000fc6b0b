/*
 * A typed list that holds a mapping's track entries.
 */
using System.Collections.Generic;

namespace Atlas.SoftwareConfiguration.Services.Contracts
{
	public class AudioMappingDataObjectList : List<AudioMappingTrackMapDataObject>
	{
	}
}
