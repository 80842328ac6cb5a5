/// <summary>
/// The game's score keeper. The class makes its own Instance, so nothing has to start it.
/// </summary>
public class ScoreManager {
    public static readonly ScoreManager Instance = new ScoreManager();

    public int Score { get; private set; }

    public void AddScore(int points)
    {
        Score += points;
    }
}
