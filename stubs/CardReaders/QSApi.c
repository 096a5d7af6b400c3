/* Stand-in for the T6 social-security card reader library QSApi.dll (a device): the card
   holder and card records come back as XML built from the card file (card.h); with no card they
   fail and QS_Assist_GetMyErrorInfo tells why. */
#include "card.h"

static const char *error = "";

short QS_Assist_GetMyErrorInfo(char *info)
{
    strcpy(info, error);
    return 0;
}

void *QS_Device_Open(short port, int baud) { return (void *)1; }

short QS_Device_Close(void *handle) { return 0; }

short QS_Device_Beep(void *handle, unsigned short msec) { return 0; }

static short record(char *out, const char *format)
{
    char cardno[64], name[128];
    if (!card_present()) {
        error = "未检测到卡片";
        return -1;
    }
    card_value("cardno", cardno, sizeof cardno);
    card_value("name", name, sizeof name);
    snprintf(out, 1024, format, cardno, name);
    return 0;
}

short QS_Package_ReadSBCardHolderInfo(void *handle, char *out)
{
    return record(out, "<持卡人基本信息><卡号>%s</卡号><姓名>%s</姓名></持卡人基本信息>");
}

short QS_Package_ReadSBCardInfo(void *handle, char *out)
{
    return record(out, "<卡片基本信息><卡号>%s</卡号></卡片基本信息>%.0s");
}
