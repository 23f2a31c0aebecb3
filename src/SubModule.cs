/*
 * When the game loads this module, it applies the assembly's Harmony patches and shows any
 * patching exception, with its inner exceptions, in a message box.
 */
using System;
using System.Windows.Forms;

using HarmonyLib;

using TaleWorlds.MountAndBlade;

namespace ClanLeaderMarker
{
    public class SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            // The base load runs before patching is attempted.
            base.OnSubModuleLoad();
            try
            {
                new Harmony("mod.ClanLeaderMarker")
                    .PatchAll();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Couldn't apply Harmony due to: " + exception.FlattenException());
            }
        }
    }
}
