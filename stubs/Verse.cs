// A stand-in for the game's assemblies: only what src/ calls.
using System.Collections.Generic;

namespace RimWorld
{
    public class DefOf : System.Attribute { }
}
namespace Verse.Sound
{
}
namespace Verse
{
    public class CompPowerTrader
    {
        public bool PowerOn;
    }
    public class HediffDef
    {
        public string defName;
    }
    public class Hediff
    {
        public HediffDef def;
        public float Severity;
    }
    public static class HediffMaker
    {
        /// <summary>
        /// Ignores the pawn argument, while the game's HediffMaker attaches the hediff to that
        /// pawn.
        /// </summary>
        public static Hediff MakeHediff(HediffDef def, Pawn pawn) => new Hediff { def = def };
    }
    public struct IntVec3
    {
        public int x, z;
        public bool InHorDistOf(IntVec3 other, float maxDist) => (x - other.x) * (x - other.x) + (z - other.z) * (z - other.z) <= maxDist * maxDist;
    }
    public class RaceProperties
    {
        public bool Humanlike;
    }
    public class ThingDef
    {
        public RaceProperties race;
    }
    public class Faction
    {
        public static Faction OfPlayer = new Faction();
    }
    public class ListerThings
    {
        public List<Thing> AllThings = new List<Thing>();
    }
    public class Map
    {
        public ListerThings listerThings = new ListerThings();
    }
    public class Thing
    {
        public ThingDef def;
        public IntVec3 Position;
        public Faction Faction;
        public Map Map;

        public virtual void SpawnSetup(Map map, bool respawningAfterLoad)
        {
            Map = map;
            map.listerThings.AllThings.Add(this);
        }

        public virtual void TickRare() { }
    }
    public class Building : Thing
    {
        public List<object> comps = new List<object>();

        public T GetComp<T>() => (T)comps.Find(comp => comp is T);
    }
    public class PawnHealth : List<Hediff>
    {
        public PawnHealth hediffSet => this;
        /// <summary>
        /// Appends every hediff and ignores the other arguments, unlike the game, which may merge
        /// it into an existing one.
        /// </summary>
        public void AddHediff(Hediff hediff, params object[] rest) => Add(hediff);
        public bool HasHediff(HediffDef def) => Exists(hediff => hediff.def == def);
    }
    public class Pawn : Thing
    {
        public PawnHealth health = new PawnHealth();
    }
}
