/*
 * Holds one player's battle counters and recomputes the contribution value from them.
 */
using System.Web;

public class GBRank
{
    public int Contribution;    //贡献值
	public int KillUser;         //击杀人数
	public int Die;              //死亡次数
	public int Flag;             //占领旗帜

	public GBRank()
	{
		Contribution = 0;
		KillUser = 0;
		Die = 0;
		Flag = 0;
	}

    public void ResetContribution()
    {
        // Deaths do not count; for example, 4 kills and 2 flags give 4 + 2*3 = 10.
        Contribution = KillUser + Flag * 3;
    }
}
