using System.Text;
using Xunit;

// The project's own rules that the screens rest on: levels from experience, table decryption.
public class CommonRulesTests
{
	/// <summary>
	/// nextExp is level × 100, so totalExp runs 100, 300, 600; Sort follows all adds.
	/// </summary>
	static void AddLevels()
	{
		ExpCalculator.Init();
		long total = 0;
		for (int level = 1; level <= 3; level++)
		{
			long next = level * 100;
			total += next;
			ExpCalculator.AddLevelExpInfo(new ExpCalculator.LevelExpInfo { level = level, nextExp = next, totalExp = total, autoCost = level * 10 });
		}
		ExpCalculator.Sort();
	}

	[Fact]
	public void LevelComesFromTheCumulativeExperience()
	{
		AddLevels();	// level 1: 0..100, level 2: 101..300, level 3: 301..600
		Assert.Equal(1, ExpCalculator.GetLevelFromExp(0));
		Assert.Equal(1, ExpCalculator.GetLevelFromExp(100));
		Assert.Equal(2, ExpCalculator.GetLevelFromExp(101));
		Assert.Equal(3, ExpCalculator.GetLevelFromExp(600));
		// Experience past the last level's total has no level and gives -1.
		Assert.Equal(-1, ExpCalculator.GetLevelFromExp(601));
		// the gain counts from the level's first point, as the lobby's bar divides it by nextExp
		Assert.Equal(200, ExpCalculator.GetCurrentLevelGainExp(300));
		Assert.Equal(200, ExpCalculator.GetNextExpFromLevel(2));
		// 30 is level 3's autoCost.
		Assert.Equal(30, ExpCalculator.GetAutoCost(9));
	}

	[Fact]
	public void EncryptorDecryptsWhatItEncrypted()
	{
		Encryptor.encryptKey = Encoding.ASCII.GetBytes("0123456789abcdef");
		Encryptor.encryptIV = Encoding.ASCII.GetBytes("fedcba9876543210");
		// The text is non-ASCII, so the round trip covers multi-byte UTF-8.
		byte[] plain = Encoding.UTF8.GetBytes("index,name\n1,검\n");
		byte[] cipher = Encryptor.EncryptByteArray(plain);
		Assert.NotEqual(plain, cipher);
		Assert.Equal(plain, Encryptor.DecryptByteArray(cipher));
		// Empty input gives null, not an empty array.
		Assert.Null(Encryptor.DecryptByteArray(new byte[0]));
	}
}
