namespace Shark
{
    public enum DefineConst
    {
        /// <summary>The ChiJi copy scene: its scene class and its Tab_CopySceneLimit row.</summary>
        COPY_CHIJI = 310,
    }
}
