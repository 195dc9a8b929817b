/*
 * Interface with one call that, given a GoogleApiClient and a bool flag, returns a PendingResult
 * for loading player statistics.
 */
using Com.Google.Android.Gms.Games.Stats;






using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Games.Stats {
    public interface Stats {
        PendingResult<global::Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject> loadPlayerStats(global::Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
    }
}
