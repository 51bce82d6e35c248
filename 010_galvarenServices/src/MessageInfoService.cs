namespace galvaren.Services
{
	/// <summary>
	/// The service of the MessageInfo table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class MessageInfoService : galvaren.Services.MessageInfoServiceBase
	{
		public MessageInfoService()
		{
		}
	}
}
