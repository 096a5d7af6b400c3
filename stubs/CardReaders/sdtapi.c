/* Stand-in for the ID card reader library sdtapi.dll (a device): the base message is the card
   file's fields (card.h) in the card's layout, UTF-16LE padded with spaces. Finding a card
   answers 0x80 when no card with an idno is present. */
#include "card.h"

int SDT_OpenPort(int port) { return 0x90; }

int SDT_ClosePort(int port) { return 0x90; }

int SDT_StartFindIDCard(int port, unsigned char *manaInfo, int ifOpen)
{
    char idno[64];
    return card_value("idno", idno, sizeof idno) ? 0x9F : 0x80;
}

int SDT_SelectIDCard(int port, unsigned char *manaMsg, int ifOpen)
{
    return card_present() ? 0x90 : 0x81;
}

/* Writes the value of key as chars UTF-16 characters (BMP only). */
static unsigned char *field(unsigned char *p, const char *key, int chars)
{
    char value[256];
    const unsigned char *s = (const unsigned char *)value;
    card_value(key, value, sizeof value);
    for (int i = 0; i < chars; i++) {
        unsigned c = ' ';
        if (s[0] >= 0xE0 && s[1] && s[2]) {
            c = (s[0] & 0x0F) << 12 | (s[1] & 0x3F) << 6 | (s[2] & 0x3F);
            s += 3;
        } else if (s[0] >= 0xC0 && s[1]) {
            c = (s[0] & 0x1F) << 6 | (s[1] & 0x3F);
            s += 2;
        } else if (s[0])
            c = *s++;
        *p++ = c & 0xFF;
        *p++ = c >> 8;
    }
    return p;
}

int SDT_ReadBaseMsg(int port, unsigned char *chMsg, unsigned *chMsgLen, unsigned char *phMsg,
                    unsigned *phMsgLen, int ifOpen)
{
    unsigned char *p = chMsg;
    if (!card_present())
        return 0x41;
    p = field(p, "name", 15);
    p = field(p, "sex", 1);
    p = field(p, "nation", 2);
    p = field(p, "birthday", 8);
    p = field(p, "address", 35);
    p = field(p, "idno", 18);
    p = field(p, "police", 15);
    p = field(p, "validstart", 8);
    p = field(p, "validend", 8);
    *chMsgLen = p - chMsg;
    *phMsgLen = 0;
    return 0x90;
}
