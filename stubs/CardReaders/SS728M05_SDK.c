/* Stand-in for the SS728M05 reader library SS728M05_SDK.dll (a device): the ID card module gives
   the card file's idno, the social-security module its cardno (card.h). Finding a card fails
   with -1 when none is present. */
#include "card.h"

int ss_reader_open(void) { return 1; }

int ss_reader_close(int icdev) { return 0; }

int ss_id_ResetID2Card(int icdev)
{
    char idno[64];
    return card_value("idno", idno, sizeof idno) ? 0 : -1;
}

int ss_id_read_card(int icdev, short flag) { return card_present() ? 0 : -1; }

int ss_id_query_number(int icdev, char *number)
{
    return card_value("idno", number, 24) ? 0 : -1;
}

int ss_rf_sb_FindCard(int no_psam)
{
    char cardno[64];
    return card_value("cardno", cardno, sizeof cardno) ? 0 : -1;
}

/* The card number buffer holds 9 characters, the issuer fields 50. */
int ss_rf_sb_ReadCardIssuers(char *identifier, char *type, char *version, char *issuer,
                             char *issuingDate, char *effectiveDate, char *cardId)
{
    identifier[0] = type[0] = version[0] = issuer[0] = issuingDate[0] = effectiveDate[0] = 0;
    return card_value("cardno", cardId, 10) ? 0 : -1;
}
