// A plain stand-in for the game, which is not here: only the members the mod touches, and the
// game's part of the start.
using System;
using System.Linq;
using System.Reflection;

using SandBox.ViewModelCollection.Nameplate;

namespace SandBox.ViewModelCollection.Nameplate
{
    public class Clan
    {
        public Hero Leader;
    }

    public class Hero
    {
        public bool IsHumanPlayerCharacter;
        public Clan Clan;
    }

    public class Party
    {
        public Hero LeaderHero;
        public int Size;
    }

    public class PartyNameplateVM
    {
        public Party Party;
        public string Count;

        public void RefreshBinding()
        {
            Count = Party.Size.ToString();
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }
    }

    public static class Program
    {
        // Loads the mod, then prints the count of one party each further argument.
        public static void Main(string[] args)
        {
            var type = Assembly.LoadFrom(args[0]).GetTypes().First(t => t.IsSubclassOf(typeof(MBSubModuleBase)));
            ((MBSubModuleBase)Activator.CreateInstance(type)).OnSubModuleLoad();
            foreach (var arg in args.Skip(1))
            {
                var parts = (arg + ":").Split(':');
                var clan = new Clan();
                clan.Leader = new Hero { Clan = clan, IsHumanPlayerCharacter = parts[1] == "player" };
                var leader = parts[1] == "" ? null : parts[1] == "member" ? new Hero { Clan = clan } : clan.Leader;
                var nameplate = new PartyNameplateVM { Party = new Party { LeaderHero = leader, Size = int.Parse(parts[0]) } };
                nameplate.RefreshBinding();
                Console.WriteLine(nameplate.Count);
            }
        }
    }
}
