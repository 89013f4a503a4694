#if (UNITY_ANDROID || (UNITY_IPHONE && !NO_GPGS) || (UNITY_WEBGL && !NO_GPGS))
namespace GooglePlayGames.BasicApi
{
    /// <summary>Buffer encrypter delegate.</summary>
    public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);
}
#endif // (UNITY_ANDROID || (UNITY_IPHONE && !NO_GPGS) || (UNITY_WEBGL && !NO_GPGS))
