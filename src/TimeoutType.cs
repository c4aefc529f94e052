/*
 * Selects which timeout RfidClass.GetTimeout and SetTimeout read or write.
 */
namespace bpac
{
	public enum TimeoutType
	{
		btoReadTagIdTimeout = 0,
		btoCommonTimeout = 1
	}
}
