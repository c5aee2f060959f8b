/*
 * Holds the shared static flags for load end, first start and client group.
 */
namespace ELNOVO.Global
{
	public static class GLOBAL
	{
		public static bool bLoadEnd = false;
		public static bool bFirst = false;
		public static int iClientGroup = 0;
	}
}
