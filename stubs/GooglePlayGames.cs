// Stand-in for the Google Play Games plug-in: the scripts only import its two namespaces and call
// nothing of it (reports go through UnityEngine.Social), so each namespace holds one empty type.
namespace GooglePlayGames
{
	internal static class PlayGamesNamespace
	{
	}
}

namespace GooglePlayGames.BasicApi
{
	internal static class BasicApiNamespace
	{
	}
}
