/* Stand-in for the T6 contact card reader library dcic32.dll (a device) with a 4442 card: its
   memory is the card file's mem4442 text and its password psc4442 (default ffffff), see card.h.
   IC_Status answers 1 when no card is inserted. */
#include "card.h"
#include <strings.h>

int IC_InitComm(int port) { return 1; }

short IC_ExitComm(int icdev) { return 0; }

short IC_DevBeep(int icdev, int time) { return 0; }

short IC_InitType(int icdev, int type) { return 0; }

short IC_Status(int icdev) { return card_present() ? 0 : 1; }

short IC_CheckPass_4442hex(int icdev, const char *password)
{
    char psc[32];
    if (!card_value("psc4442", psc, sizeof psc))
        strcpy(psc, "ffffff");
    return strcasecmp(psc, password) == 0 ? 0 : -1;
}

short IC_Read(int icdev, int offset, int len, char *out)
{
    char mem[257];
    if (!card_present() || offset < 0 || len < 0 || offset + len > 256)
        return -1;
    card_value("mem4442", mem, sizeof mem);
    snprintf(out, len + 1, "%s", offset < (int)strlen(mem) ? mem + offset : "");
    return 0;
}
