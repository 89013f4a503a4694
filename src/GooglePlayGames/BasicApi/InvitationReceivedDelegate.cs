#if (UNITY_ANDROID || UNITY_IPHONE)
namespace GooglePlayGames.BasicApi {
    using GooglePlayGames.BasicApi.Multiplayer;

    public delegate void InvitationReceivedDelegate(
        Invitation invitation, bool shouldAutoAccept);
}
#endif
