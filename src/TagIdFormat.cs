/*
 * Integer codes that RfidClass.GetTagIdFormat and SetTagIdFormat pass across COM.
 */
namespace bpac
{
	public enum TagIdFormat
	{
		btfHexString = 0,
		btfHexArray = 1
	}
}
