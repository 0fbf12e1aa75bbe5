using TeldaFen.Client.DataProvideService;
using TeldaFen.Client.DataProvideService.Constants;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Client.DataProvideService.Services;
using TeldaFen.Interface;

[assembly:Service(ServiceNames.DataStructProvideSvc,typeof(DataStructProvideService),typeof(IDataStructProvideService),true)]
[assembly:EventTopic(TeldaFen.Client.DataProvideService.Constants.EventTopicNames.AreUserEquals_EVT,0,Access=Security.Admin)]
