using UnityEngine;
using System;

// 서버 공지 파일 (CsvParser.ParserNoticeTable) 의 한 줄 : SH_ServerNotice 가 접속 서버 주소로 골라 보여 줌.
public class LServerEvent
{
    public  string      url         = string.Empty;     // 공지가 걸린 서버 주소
    public  int         block       = 0;                // 0 : 공지만, 1 : 접속 막음, 2 : 이벤트 기간 동안 접속 막음
    public  string      contents    = string.Empty;

    public  DateTime    noticeStart;
    public  DateTime    noticeEnd;
    public  DateTime    eventStart;
    public  DateTime    eventEnd;
}
