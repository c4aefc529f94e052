/*
 * Integer codes for RfidClass.GetUserDataFormat and SetUserDataFormat; keep this numbering.
 */
namespace bpac
{
	public enum UserDataFormat
	{
		bufTextString = 0,
		bufHexString = 1,
		bufByteArray = 2
	}
}
