/*
 * Holds one shop item as plain data: its category, table and reference ids, gold and gem price
 * indices, a time limit in seconds, a discount, and flags for hiding it and for choosing between
 * the table price and the item price. It also carries an apply type and a raw byte description
 * code. Clone returns a new instance with each field copied one by one.
 */
using UnityEngine;

public class Merchandise
{
    public enum Type
    {
        None = 0,
        Cash,
        Avatar,
        Potion,
        Cube,
        Buf,
        Pet,
        Other,
    };

    public enum DescType
    {
        EpicKey = 1,
        SkillPoint,
        TalentPoint,

        Bag,
        Stash,

        MBuf1,
        MBuf2,

        Trophy,
        Jewel,
    }

	/// <summary>
	/// A new Merchandise starts as None, which is the enum's zero value, until a type is assigned.
	/// </summary>
	public Merchandise.Type merchandiseType;
    public int tableIndex;
    public int refID;
    public int buyGoldPrice;            //! 상품 가격 index, Gold
    public int buyKPrice;               //! 상품 가격 index, Gem
	public int limitTime;               //! _Sec
    public int discount;        
    public bool isHidden;               //UI에서 숨김
    public bool isAutoPrice;            //데이터 엑셀 상의 지정 가격을 쓸지, 아이템 정보에 기재된 가격을 쓸지 여부
    public ED.ShopItemApplyType applyType;
	/// <summary>
	/// This field is stored as a raw byte, not as DescType. Since DescType starts at EpicKey = 1,
	/// the default of 0 matches no named member.
	/// </summary>
	public byte descType;

    public Merchandise()
    {
    }

	public Merchandise Clone()
	{
		Merchandise newMerchandise = new Merchandise();

		newMerchandise.merchandiseType = merchandiseType;
		newMerchandise.tableIndex = tableIndex;
		newMerchandise.refID = refID;
		newMerchandise.buyGoldPrice = buyGoldPrice;
		newMerchandise.buyKPrice = buyKPrice;
		newMerchandise.limitTime = limitTime;
		newMerchandise.discount = discount;
        newMerchandise.isHidden = isHidden;
        newMerchandise.isAutoPrice = isAutoPrice;
        newMerchandise.applyType = applyType;
		newMerchandise.descType = descType;

		return newMerchandise;
	}
};
