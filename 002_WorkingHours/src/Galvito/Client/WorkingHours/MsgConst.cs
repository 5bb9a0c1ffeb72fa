namespace Galvito.Client.WorkingHours
{
	/// <summary>
	/// Keys of the messages in Properties/Resources.resx, read through Global.GetMessage.
	/// </summary>
	public static class MsgConst
	{
		public const string No_Authorized_Finger = "NO_AUTHORIZED_FINGER";
		public const string Warm_Prompt = "WARM_PROMPT";
		public const string Upload_Success = "UPLOAD_SUCCESS";
		public const string Success = "SUCCESS";
	}
}
