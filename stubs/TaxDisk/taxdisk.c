/*
 * Stand-in for the tax disk reader libraries (RJSPDISK, RSKPDISK, RSWUKEYDISK) that 009's
 * ReadDiskPinvoke calls; Mono maps them here (NLReadDisk.dll.config). No device is read: the
 * inserted disk is the text file named by the environment variable TAXDISK_FILE, lines key=value:
 * type (JSP, SKP or SWUKEY), name, taxno, extno, subject, effective, expired, deviceno.
 * Each call returns 0 and fills the caller's buffers when a disk of its type is in, else 1.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define FIELD_MAX 511

static int read_disk(const char *type, char *fields[8])
{
    static const char *keys[8] = { "name", "taxno", "extno", "subject", "effective", "expired", "deviceno", "type" };
    char line[1024], found_type[64] = "";
    const char *path = getenv("TAXDISK_FILE");
    FILE *f = path ? fopen(path, "r") : NULL;
    if (!f)
        return 1;
    while (fgets(line, sizeof line, f)) {
        char *eq = strchr(line, '=');
        if (!eq)
            continue;
        *eq = '\0';
        char *value = eq + 1;
        value[strcspn(value, "\r\n")] = '\0';
        for (int i = 0; i < 8; i++) {
            if (strcmp(line, keys[i]) != 0)
                continue;
            if (i == 7)
                snprintf(found_type, sizeof found_type, "%s", value);
            else if (fields[i])
                snprintf(fields[i], FIELD_MAX + 1, "%s", value);
        }
    }
    fclose(f);
    return strcmp(found_type, type) == 0 ? 0 : 1;
}

int ReadJspDisk(char *cusName, char *taxno, char *extno, char *subject, char *effective, char *expired)
{
    char *fields[8] = { cusName, taxno, extno, subject, effective, expired, NULL, NULL };
    return read_disk("JSP", fields);
}

int ReadSkpDisk(char *cusName, char *taxno, char *extno, char *subject, char *effective, char *expired)
{
    char *fields[8] = { cusName, taxno, extno, subject, effective, expired, NULL, NULL };
    return read_disk("SKP", fields);
}

int ReadSWUkeyDisk(char *cusName, char *taxno, char *extno, char *subject, char *effective, char *expired, char *deviceNo)
{
    char *fields[8] = { cusName, taxno, extno, subject, effective, expired, deviceNo, NULL };
    return read_disk("SWUKEY", fields);
}
