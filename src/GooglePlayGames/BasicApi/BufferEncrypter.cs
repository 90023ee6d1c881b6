/*
 * Declares a callback that transforms a byte buffer, told whether to encrypt.
 */
namespace GooglePlayGames.BasicApi
{
	public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);
}
