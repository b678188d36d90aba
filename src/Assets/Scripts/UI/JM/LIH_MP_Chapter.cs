/*
 * Shows one chapter entry in a chapter list: SetData stores a clone of the chapter, fills its icon
 * and labels, then works out whether the chapter is open from the current actor's level. When the
 * entry's toggle turns on, it passes the chapter and its open flag to DH_Mode_Single to show that
 * chapter's maps.
 */
using UnityEngine;

public class LIH_MP_Chapter : MonoBehaviour {

    public GameObject go_Lock;
    public GameObject go_NonSelect;

    public UILabel lb_LockLv;
    public UILabel lb_Name;
    public UILabel lb_Chapter;

    public UISprite sp_Icon;
    public UISprite sp_Select;

    public Chapter chapterData { set; get; }
    public UIToggle thisToggle { set; get; }

    void Awake() {
        // Cached once, because both ClearUI and the toggle handler read it.
        thisToggle = gameObject.GetComponent<UIToggle>();
    }

    public void SetData(Chapter _chapter) {

        chapterData = _chapter.Clone();

        sp_Icon.spriteName = chapterData.iconName;

        // UIDefines.msg is a shared builder, so it is emptied before each format and read with
        // ToString straight after.
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat("Lv.{0}", chapterData.limitLv);
        lb_LockLv.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ChapterNumbering), chapterData.chapterIndex);
        lb_Chapter.text = UIDefines.msg.ToString();

        lb_Name.text = TextMgr.GetText(chapterData.nameIndex);

        Refresh_LevelLimit();
    }

    public void ClearUI() {
        thisToggle.value = false;
    }

    public void Refresh_LevelLimit() {

        // The chapter opens when the level reaches the limit: level 10 with limitLv 10 opens it
        // and hides the lock, while level 9 keeps the lock shown.
        chapterData.isOpened = GM.core.currentActor.status.level >= chapterData.limitLv;

        go_Lock.SetActive(!chapterData.isOpened);
    }

    public void Handler_OnToggle_ValueChange() {

        // Returns until SetData has supplied a chapter, so a toggle change before that does
        // nothing.
        if (chapterData == null) {
            return;
        }

        go_NonSelect.SetActive(!thisToggle.value);

        if (thisToggle.value) {
            DH_Mode_Single.GetInstance().Refresh_SelectedChapterMapList(chapterData, chapterData.isOpened);
        }
    }
}
