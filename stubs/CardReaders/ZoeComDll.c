/* Stand-in for the D8 health card reader library ZoeComDll.dll (a device): readcard answers the
   reader's XML Response from the card file (card.h); with no card ResultCode is -1. */
#include "card.h"

int readcard(char **info)
{
    char name[128], birthday[16], phone[32], sex[8], cardno[64], xml[1024];
    int found = card_present();
    card_value("name", name, sizeof name);
    card_value("birthday", birthday, sizeof birthday);
    card_value("phone", phone, sizeof phone);
    card_value("sex", sex, sizeof sex);
    card_value("cardno", cardno, sizeof cardno);
    snprintf(xml, sizeof xml, "<Response><ResultCode>%d</ResultCode><ErrorMsg>%s</ErrorMsg>"
             "<sickname>%s</sickname><birthday>%s</birthday><tetelphone>%s</tetelphone>"
             "<sex>%s</sex><cardno>%s</cardno></Response>", found ? 0 : -1,
             found ? "" : "未检测到卡片", name, birthday, phone,
             strcmp(sex, "1") == 0 ? "男" : strcmp(sex, "2") == 0 ? "女" : "", cardno);
    *info = strdup(xml);
    return found ? 0 : -1;
}
