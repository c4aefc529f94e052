/*
 * Integer codes exchanged by RfidClass.GetTagDataMode and SetTagDataMode; keep this numbering.
 */
namespace bpac
{
	public enum TagDataMode
	{
		Normal = 0,
		ReverseTagId = 1,
		ReverseTagUserData = 2
	}
}
