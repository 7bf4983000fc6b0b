/*
 * A service contract that saves the whole mapping collection in one call and returns it whole in
 * another.
 */
using System.ServiceModel;

namespace Atlas.SoftwareConfiguration.Services.Contracts
{
    [ServiceContract(Namespace = "Atlas.SoftwareConfiguration.Services.Contracts")]
    public interface IAudioMappingConfigurationData
	{
		[OperationContract]
		void SaveAudioMappingConfigurationData(AudioMappingConfigurationData data);

		[OperationContract]
		AudioMappingConfigurationData RetrieveAudioMappingConfigurationData();
	}
}
