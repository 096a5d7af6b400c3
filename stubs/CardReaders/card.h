/* The card a tester presents to the card-reader stand-ins in this folder: the file that the
   environment variable PELDEZA_CARD names, one key=value a line in UTF-8, e.g.
     cardno=0012345678   name=张三   sex=1   birthday=19900101   idno=110101199001011234
     phone=13800000000   mem4442=...   psc4442=ffffff
   With no variable or no such file the reader holds no card. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int card_present(void)
{
    const char *path = getenv("PELDEZA_CARD");
    FILE *f = path ? fopen(path, "r") : NULL;
    if (f)
        fclose(f);
    return f != NULL;
}

/* Copies the value of key (at most n-1 bytes) into out; returns 1 when the card holds a
   non-empty value. */
static int card_value(const char *key, char *out, size_t n)
{
    const char *path = getenv("PELDEZA_CARD");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[1024];
    size_t k = strlen(key);
    out[0] = 0;
    if (!f)
        return 0;
    while (fgets(line, sizeof line, f))
        if (strncmp(line, key, k) == 0 && line[k] == '=') {
            line[strcspn(line, "\r\n")] = 0;
            snprintf(out, n, "%s", line + k + 1);
            break;
        }
    fclose(f);
    return out[0] != 0;
}
