namespace UI.Activity_expeditionMatColl
{
    /// <summary>
    /// The expedition armory event.
    /// </summary>
    public static class WarOfCyanoderm
    {
        /// <summary>
        /// Stages of the armory (ExpeditionArmoryStage.stage), 1 to 4; DieSE, the last, has no exp
        /// cap and is also the number of stages (one page each).
        /// </summary>
        public enum ArmoryStage
        {
            Bronze = 1,
            Silver = 2,
            Gold = 3,
            DieSE = 4,
        }
    }
}
