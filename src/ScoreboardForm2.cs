namespace HSScoreKeeper
{
    /// <summary>
    /// Scoreboard mode 3: ScoreboardForm with each player's ringers under the score and the shoes
    /// count at the foot of every column.
    /// </summary>
    public class ScoreboardForm2 : ScoreboardForm
    {
        static readonly Field[] allFields = { Field.Court, Field.P1Name, Field.P1Score, Field.P1Ringers, Field.P2Name, Field.P2Score, Field.P2Ringers, Field.Shoes };

        protected override Field[] Fields
        {
            get { return allFields; }
        }
    }
}
