/*
 * After each nameplate binding refresh, prefixes the party's count text with "L" when a hero who
 * is not the player leads the party and also leads their clan.
 */
using HarmonyLib;

using SandBox.ViewModelCollection.Nameplate;


namespace ClanLeaderMarker
{
    [HarmonyPatch(typeof(PartyNameplateVM), "RefreshBinding")]
    public class ClanLeaderMarkerPatch
    {
        private static void Postfix(PartyNameplateVM __instance)
        {
            if (__instance.Party.LeaderHero != null 
                && !__instance.Party.LeaderHero.IsHumanPlayerCharacter 
                && __instance.Party.LeaderHero.Clan.Leader == __instance.Party.LeaderHero)
            {
                // The marker is prepended, so the original count stays readable after it.
                __instance.Count = "L" + __instance.Count;
            }
        }
    }
}
