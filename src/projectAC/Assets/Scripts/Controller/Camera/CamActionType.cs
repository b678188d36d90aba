// OffsetCamera 의 카메라 연출 종류 (각각 카메라의 iTweenEvent 하나: "Normal Hit", "Critical Hit")
public enum CamActionType
{
    NormalHit,
    CriticalHit,
}
