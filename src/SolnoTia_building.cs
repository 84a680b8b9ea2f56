/*
 * Gives humanlike player-faction pawns within 20 cells of this powered building the
 * Psychic_silence hediff at severity 0.1, checked on each rare tick. SpawnSetup must run first,
 * because TickRare reads the power component it stores.
 */
using Verse;
using RimWorld;
using Verse.Sound;

namespace SolnoTia
{
    /// <summary>
    /// RimWorld fills this field with the HediffDef whose defName matches the field name.
    /// </summary>
    [RimWorld.DefOf]
    public static class HediffDefOf
    {
        public static HediffDef Psychic_silence;
    }
    class SolnoTia_building : Building
    {
        public CompPowerTrader powerComp;

        public override void SpawnSetup(Map map, bool respawningAfterLoad)
        {
            base.SpawnSetup(map, respawningAfterLoad);  //マップにスポーンする前に行われるSpawnSetupメソッドをオーバーライドする。
            powerComp = this.GetComp<CompPowerTrader>();    //本施設のPowerコンポーネントを取得する。
        }

        public override void TickRare()
        {
            base.TickRare();
            // While unpowered, no new hediffs are given.
            if (powerComp.PowerOn)
            {
                foreach (var ii in Map.listerThings.AllThings.FindAll(delegate (Thing x) { return x is Pawn; }))
                {
                    if (ii.def.race.Humanlike) //Massオブジェが気絶される可能性を回避するための条件。
                    {
                        if (Position.InHorDistOf(ii.Position, 20f))
                        {
                            // The HasHediff check stops a pawn from gaining another copy on every
                            // rare tick.
                            if (ii.Faction == Faction.OfPlayer && !((Pawn)ii).health.hediffSet.HasHediff(HediffDefOf.Psychic_silence)) //プレイヤーの所有物に限定する。
                            {
                                Hediff hediff_new = HediffMaker.MakeHediff(HediffDefOf.Psychic_silence, (Pawn)ii);
                                hediff_new.Severity = 0.1f;
                                ((Pawn)ii).health.AddHediff(hediff_new, null, null, null);
                            }
                        }
                    }
                }
            }
        }
    }
}
