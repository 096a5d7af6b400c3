/* Stand-in for the XY card reader library AxReadXY.dll (a device): ReadMsCard finds the card in
   the card file (card.h) and GetMsCardNo gives its cardno; -1 when no card is in range. */
#include "card.h"

static char cardno[64];

int ReadMsCard(int cardType)
{
    return card_value("cardno", cardno, sizeof cardno) ? 0 : -1;
}

void GetMsCardNo(char *out)
{
    strcpy(out, cardno);
}
