namespace ET.Server
{
	/// <summary>
	/// Backed by byte, so any class ID must stay within 0 to 255; zero is reserved for the shared
	/// default.
	/// </summary>
	public enum PlayerProType : byte
	{
		COMMON = 0,// 默认值和通用数值
		CANG_LANG = 1,// 苍狼职业ID
		YU_JIAN = 2,// 御剑职业ID
		YI_XIAN = 3,// 医仙职业ID
		SHEN_JIAN = 4,// 神箭职业ID
		LI_NA = 5,// 莉娜职业ID
	}
}
