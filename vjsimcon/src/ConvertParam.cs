/// <summary>
/// Holds progress counters for one conversion job: the conversion thread increments the per-output
/// counters and SimProc reads them. The constructor sets each total from whether the matching .DAT
/// file exists. Concentration, level and salinity get TotalSteps, flow gets twice TotalSteps, and
/// particles stay 0. Progress weights concentration and salinity by 40, flow by 3, and level and
/// particles by 1. With TotalSteps 24 and only CONC.DAT and UDAV.DAT present, the total is 24·40 +
/// 48·3 = 1104. GetFraction returns 0 when that total is 0.
/// </summary>
class ConvertParam
{
    public string Path;
    public int TotalSteps;
    public int ConcCounter;
    public int TotalConcCount;
    public int LevelCounter;
    public int TotalLevelCount;
    public int FlowCounter;
    public int TotalFlowCount;
    public int SalinityCounter;
    public int TotalSalinityCount;
    public int ParticleCounter;
    public int TotalParticleCount;
    public bool Complete;
    public ConvertParam(string p, int ts)
    {
        Path = p;
        TotalSteps = ts;

        ConcCounter = 0;
        LevelCounter = 0;
        FlowCounter = 0;
        SalinityCounter = 0;
        ParticleCounter = 0;
        TotalConcCount = 0;
        TotalLevelCount = 0;
        TotalFlowCount = 0;
        TotalSalinityCount = 0;
        TotalParticleCount = 0;

        if (System.IO.File.Exists(p + @"\CONC.DAT") == true) TotalConcCount = TotalSteps;
        if (System.IO.File.Exists(Path + @"\LEVEL.DAT") == true) TotalLevelCount = TotalSteps;
        if (System.IO.File.Exists(Path + @"\UDAV.DAT") == true) TotalFlowCount = TotalSteps * 2;
        if (System.IO.File.Exists(Path + @"\SALT.DAT") == true) TotalSalinityCount = TotalSteps;

        Complete = false;
    }
    public int GetCount()
    {
        return (SalinityCounter + ConcCounter) * 40 + FlowCounter * 3 + ParticleCounter + LevelCounter;
    }
    public int GetTotalCount()
    {
        return (TotalSalinityCount + TotalConcCount) * 40 + TotalFlowCount * 3 + TotalParticleCount + TotalLevelCount;
    }
    public float GetFraction()
    {
        if (GetTotalCount() == 0) return 0f;
        return (float)((SalinityCounter + ConcCounter) * 40 + FlowCounter * 3 + ParticleCounter + LevelCounter) / (float)((TotalSalinityCount + TotalConcCount)* 40 + TotalFlowCount * 3 + TotalParticleCount + TotalLevelCount);
    }
}
