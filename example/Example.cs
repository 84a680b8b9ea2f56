/*
 * Drives the SolnoTia building without the game: it powers the building unless an argument is
 * "off", spawns a humanlike player pawn at each other "x,z" argument, calls TickRare twice and
 * prints each pawn's position and hediffs.
 */
#:project ../src/SolnoTia.csproj
#nullable disable
using Verse;

SolnoTia.HediffDefOf.Psychic_silence = new HediffDef { defName = "Psychic_silence" };
var building = (Building)Activator.CreateInstance(Type.GetType("SolnoTia.SolnoTia_building, SolnoTia"));
building.comps.Add(new CompPowerTrader { PowerOn = !args.Contains("off") });
var map = new Map();
building.SpawnSetup(map, false);
// An argument that is not integers makes int.Parse throw, and one without a comma fails when xz[1]
// is read.
foreach (var xz in args.Where(arg => arg != "off").Select(arg => arg.Split(',').Select(int.Parse).ToArray()))
{
    new Pawn { def = new ThingDef { race = new RaceProperties { Humanlike = true } }, Faction = Faction.OfPlayer, Position = new IntVec3 { x = xz[0], z = xz[1] } }.SpawnSetup(map, false);
}
building.TickRare();
building.TickRare();
foreach (var pawn in map.listerThings.AllThings.OfType<Pawn>())
{
    Console.WriteLine($"{pawn.Position.x},{pawn.Position.z}:{string.Concat(pawn.health.Select(hediff => $" {hediff.def.defName} {hediff.Severity}"))}");
}
