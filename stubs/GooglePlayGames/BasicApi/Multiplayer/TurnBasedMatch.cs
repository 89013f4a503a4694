// The games service's stand-in: a turn-based match, empty. Only MatchDelegate names it; nothing
// in this project plays a match.
namespace GooglePlayGames.BasicApi.Multiplayer {
    public class TurnBasedMatch {
    }
}
