namespace GooglePlayGames.BasicApi.Multiplayer {
    /// <summary>
    /// Matches delegate.
    /// Called when a match is received as part of the multiplayer flow.
    /// </summary>
    /// <param name="match">Match Object.</param>
    public delegate void MatchDelegate (TurnBasedMatch match, bool shouldAutoLaunch);
}
