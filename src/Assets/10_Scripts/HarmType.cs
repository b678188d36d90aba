// 순간 버프(InstantBuf)의 이로움/해로움. 버프 테이블의 harmtype 값이며, 값은 ED.EffectHarmType 과 같다 (HitReactor 참고).
public enum HarmType
{
	Good,
	Bad,
}
