namespace Shark
{
    /// <summary>
    /// Attribute ids of the stone (equipment attribute) rows.
    /// </summary>
    public enum StoneAttri
    {
        /// <summary>Percent (x100) of the big scene's experience granted in the small scene.</summary>
        BigToSmallSceneExpPercent = 1,
    }
}
