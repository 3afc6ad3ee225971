/*
 * Stand-in for C2000-Gang.dll, the gang programmer's own native library, and for the device it
 * drives. No hardware or serial port is used: the programmer's state is kept in memory. It exports
 * only the calls that the main window makes, with the entry point names and argument types of
 * C2000GANG_API.cs, and answers with the numbers of ErrorIndexes.cs.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* ErrorIndexes.cs */
#define ERR_NONE                0
#define ERR_COMM                301
#define ERR_OPEN_COMM           302
#define ERR_WRONG_BAUDRATE      307
#define ERR_BAD_RECORD          324
#define ERR_FILE_OPEN           328
#define ERR_ARGUMENT            329
#define ERR_IMAGE_NO            347
#define ERR_IMAGE_VERIFICATION  352
#define ERR_GANG_MASK_ZERO      377
#define ERR_NOTHING_TO_PROGRAM  385

/* ConfigIndexes.cs; CFG_GET_CORE_TYPE (74) is the highest config index. */
#define CFG_TARGET_EN_INDEX     10
#define CFG_IMAGE_NO            46
#define CFG_PROJECT_SOURCE      48
#define FROM_IMAGE_MEMORY_MODE  1
#define CFG_TABLE_SIZE          75

/* CodeInfoTypeIndexes.cs, GenericConstants.cs */
#define CODE_SIZE_INFO          1
#define CODE_CHECK_SUM          2
#define NO_OF_ACTIVE_IMAGES     16
#define PROC_NAME_LEN           23
#define NAME_LEN                64
#define ERROR_TEXT_LEN          64

typedef struct {
    char name[NAME_LEN];
    char mcu[PROC_NAME_LEN + 1];
    int mask;
    int size;
    int check_sum;
} image_t;

static int connected;
static int config[CFG_TABLE_SIZE];
static char mcu_name[PROC_NAME_LEN + 1];
static int code_size, code_check_sum;
static int selected_image;
static image_t prepared_image;
static image_t images[NO_OF_ACTIVE_IMAGES];

int C2000GANG_InitCom(const char *port, int baud)
{
    if (baud != 9600 && baud != 19200 && baud != 38400 && baud != 57600 && baud != 115200)
        return ERR_WRONG_BAUDRATE;
    if (port == NULL || port[0] == '\0')
        return ERR_OPEN_COMM;
    connected = 1;
    return ERR_NONE;
}

int C2000GANG_ReleaseCom(void)
{
    connected = 0;
    return ERR_NONE;
}

/* The marshaller frees the returned text, so it is always malloc'd. */
char *C2000GANG_GetErrorString(int error)
{
    static const struct { int no; const char *text; } texts[] = {
        { ERR_NONE, "No error" },
        { ERR_COMM, "Communication error: the programmer is not connected" },
        { ERR_OPEN_COMM, "Cannot open the COM port" },
        { ERR_WRONG_BAUDRATE, "Wrong baud rate" },
        { ERR_BAD_RECORD, "Bad record in the code file" },
        { ERR_FILE_OPEN, "Cannot open the file" },
        { ERR_ARGUMENT, "Invalid argument" },
        { ERR_IMAGE_NO, "Invalid image number" },
        { ERR_IMAGE_VERIFICATION, "Image verification failed" },
        { ERR_GANG_MASK_ZERO, "No target enabled (gang mask is zero)" },
        { ERR_NOTHING_TO_PROGRAM, "Nothing to program" },
    };
    char *text = malloc(ERROR_TEXT_LEN);
    size_t i;

    snprintf(text, ERROR_TEXT_LEN, "Error %d", error);
    for (i = 0; i < sizeof texts / sizeof texts[0]; i++)
        if (texts[i].no == error)
            snprintf(text, ERROR_TEXT_LEN, "%s", texts[i].text);
    return text;
}

int C2000GANG_Default_Config(void)
{
    memset(config, 0, sizeof config);
    mcu_name[0] = '\0';
    return ERR_NONE;
}

int C2000GANG_SetConfig(int index, int data)
{
    if (index < 0 || index >= CFG_TABLE_SIZE)
        return ERR_ARGUMENT;
    config[index] = data;
    return ERR_NONE;
}

int C2000GANG_Set_MCU_Name(const char *name)
{
    snprintf(mcu_name, sizeof mcu_name, "%s", name);
    return ERR_NONE;
}

static char *skip_space(char *p)
{
    while (isspace((unsigned char)*p))
        p++;
    return p;
}

/* Reads a TI-TXT code file: "@hhhh" address lines, lines of hex bytes, "q" at the end. */
int C2000GANG_Read_Code_File(const char *path)
{
    char line[512], *p, *end;
    unsigned long value;
    FILE *file = fopen(path, "r");

    code_size = code_check_sum = 0;
    if (file == NULL)
        return ERR_FILE_OPEN;
    while (fgets(line, sizeof line, file) != NULL) {
        p = skip_space(line);
        if (*p == 'q' || *p == 'Q')
            break;
        if (*p == '@') {
            strtoul(p + 1, &end, 16);
            if (end == p + 1 || *skip_space(end) != '\0')
                goto bad_record;
            continue;
        }
        while (*p != '\0') {
            value = strtoul(p, &end, 16);
            if (end == p || value > 0xFF || (*end != '\0' && !isspace((unsigned char)*end)))
                goto bad_record;
            code_size++;
            code_check_sum += (int)value;
            p = skip_space(end);
        }
    }
    fclose(file);
    return ERR_NONE;

bad_record:
    fclose(file);
    code_size = code_check_sum = 0;
    return ERR_BAD_RECORD;
}

int C2000GANG_Get_Code_Info(int type)
{
    if (type == CODE_SIZE_INFO)
        return code_size;
    if (type == CODE_CHECK_SUM)
        return code_check_sum;
    return 0;
}

int C2000GANG_SelectImage(int image)
{
    if (!connected)
        return ERR_COMM;
    if (image < 0 || image >= NO_OF_ACTIVE_IMAGES)
        return ERR_IMAGE_NO;
    selected_image = image;
    return ERR_NONE;
}

int C2000GANG_EraseImage(void)
{
    if (!connected)
        return ERR_COMM;
    memset(&images[selected_image], 0, sizeof(image_t));
    return ERR_NONE;
}

int C2000GANG_CreateGangImage(const char *name)
{
    if (code_size == 0)
        return ERR_NOTHING_TO_PROGRAM;
    snprintf(prepared_image.name, sizeof prepared_image.name, "%s", name);
    snprintf(prepared_image.mcu, sizeof prepared_image.mcu, "%s", mcu_name);
    prepared_image.mask = config[CFG_TARGET_EN_INDEX];
    prepared_image.size = code_size;
    prepared_image.check_sum = code_check_sum;
    return ERR_NONE;
}

int C2000GANG_LoadImageBlock(void)
{
    if (!connected)
        return ERR_COMM;
    images[selected_image] = prepared_image;
    return ERR_NONE;
}

int C2000GANG_VerifyPSAImageBlock(void)
{
    if (!connected)
        return ERR_COMM;
    if (images[selected_image].size != prepared_image.size
        || images[selected_image].check_sum != prepared_image.check_sum)
        return ERR_IMAGE_VERIFICATION;
    return ERR_NONE;
}

/* Programs the enabled targets from the code read, or from the image that the config names. */
int C2000GANG_MainProcess(int time)
{
    int size = code_size, mask = config[CFG_TARGET_EN_INDEX], image = config[CFG_IMAGE_NO];

    (void)time;
    if (!connected)
        return ERR_COMM;
    if (config[CFG_PROJECT_SOURCE] == FROM_IMAGE_MEMORY_MODE) {
        if (image < 0 || image >= NO_OF_ACTIVE_IMAGES)
            return ERR_IMAGE_NO;
        size = images[image].size;
        mask = images[image].mask;
    }
    if (size == 0)
        return ERR_NOTHING_TO_PROGRAM;
    if (mask == 0)
        return ERR_GANG_MASK_ZERO;
    return ERR_NONE;
}
