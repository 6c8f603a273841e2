/*
 * Stand-in for the native UHF reader library and the USB reader behind it, which this machine lacks.
 * It is not the real library: it keeps one reader a port, each with the tags in its own field, in
 * memory for the life of the process, just enough that each of the program's jobs has a result to see.
 *
 * READER_STUB_PORTS: comma-separated port numbers ("3,5" when unset).
 * READER_STUB_TAGS:  comma-separated tag IDs in dash-separated hex (two tags when unset).
 *
 * Results are the numbers of Main.EERROR; byte layouts are Convertor's.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

enum { ER_OK = 0, ER_INVALID_POINTER = 2, ER_FEATURE = 3, ER_WRITE = 7, ER_INVALID_DATA = 11,
       ER_SIZE = 12, ER_ADDRESS = 28, ER_NO_TAG = 33 };
enum { ERD_SERIAL_NUMER, ERD_READER_TYPE, ERD_HARDWARE_REV, ERD_SOFTWARE_REV, ERD_BOOTLOADER_REV,
       ERD_CURRENT_STATE, ERD_ATTENUATION, ERD_SENSITIVITY, ERD_FREQUENCY, ERD_REBOOT,
       ERD_RESTORE_SETTINGS, ERD_SAVE_SETTINGS, ERD_CARD, ERD_READ_WRITE_PARAM, ERD_KILL_TAG,
       ERD_LOCK_TAG };

#define MAX_PORTS	16
#define MAX_TAGS	16
#define MAX_FREQ	16
#define ID_SIZE		32

/* Bank sizes in bytes: Reserved (kill password, access password), EPC, TID, USER. */
static const uint32_t bank_size[4] = { 8, 32, 12, 64 };

typedef struct {
	int16_t		attenuation;
	int16_t		sensitivity;
	uint8_t		freq_count;
	uint32_t	freq[MAX_FREQ];
} settings_t;

typedef struct {
	uint8_t		id[ID_SIZE];
	uint8_t		id_len;
	int			in_field;
	uint8_t		bank[4][64];
	uint8_t		lock[4];
} tag_t;

typedef struct {
	uint32_t	port;
	settings_t	current, saved;
	tag_t		tags[MAX_TAGS];
} reader_t;

/* The handle: its reader, and the read/write parameters last set on it. */
typedef struct {
	reader_t	*reader;
	uint8_t		param[42];
} handle_t;

static const settings_t factory = { 10, -60, 4, { 865700, 866300, 866900, 867500 } };
static const int16_t max_attenuation = 20, min_sensitivity = -40, max_sensitivity = -80;

static int		ready;
static reader_t	readers[MAX_PORTS];
static uint32_t	port_count;
static tag_t	field[MAX_TAGS];
static uint32_t	tag_count;

static int hex_digit(char c)
{
	return c <= '9' ? c - '0' : (c | 0x20) - 'a' + 10;
}

static void init(void)
{
	const char *ports = getenv("READER_STUB_PORTS"), *ids = getenv("READER_STUB_TAGS");
	char *end;

	if (ready)
		return;
	ready = 1;
	if (!ports)
		ports = "3,5";
	if (!ids)
		ids = "E2-00-34-12-01-6F-00-01,E2-00-34-12-01-6F-00-02";
	for (const char *p = ids; *p && tag_count < MAX_TAGS; p += *p == ',') {
		tag_t *tag = &field[tag_count++];

		/* Two hex digits a byte, dashes skipped. */
		for (; *p && *p != ','; p++)
			if (*p != '-' && p[1] && tag->id_len < ID_SIZE) {
				tag->id[tag->id_len++] = hex_digit(p[0]) << 4 | hex_digit(p[1]);
				p++;
			}
		tag->in_field = 1;
		memcpy(tag->bank[1], tag->id, tag->id_len);
		memcpy(tag->bank[2], "\xE2\x80\x11\x05", 4);
		tag->bank[2][11] = tag_count;
	}
	for (const char *p = ports; *p && port_count < MAX_PORTS; p = *end ? end + 1 : end) {
		readers[port_count].port = strtoul(p, &end, 10);
		readers[port_count].current = readers[port_count].saved = factory;
		memcpy(readers[port_count].tags, field, sizeof(field));
		port_count++;
	}
}

static tag_t *find_tag(reader_t *reader, const uint8_t *id, uint8_t id_len)
{
	for (tag_t *tag = reader->tags; tag < reader->tags + tag_count; tag++)
		if (tag->in_field && tag->id_len == id_len && !memcmp(tag->id, id, id_len))
			return tag;
	return NULL;
}

static uint32_t reply(uint8_t *pData, uint32_t *nCount, const void *data, uint32_t size)
{
	if (*nCount < size)
		return ER_SIZE;
	memcpy(pData, data, size);
	*nCount = size;
	return ER_OK;
}

uint32_t GetAvailableCom(uint32_t nComPos)
{
	init();
	return nComPos < port_count ? readers[nComPos].port : 0xFFFFFFFF;
}

void *OpenReader(uint32_t nPort)
{
	init();
	for (uint32_t n = 0; n < port_count; n++)
		if (readers[n].port == nPort) {
			handle_t *handle = calloc(1, sizeof(handle_t));
			handle->reader = &readers[n];
			return handle;
		}
	return NULL;
}

void CloseReader(void *hReader)
{
	free(hReader);
}

uint32_t GetReaderCaps(void *hReader, uint32_t nRdFeat, uint8_t *pData, uint32_t *nCount)
{
	handle_t *handle = hReader;
	settings_t *set;
	uint8_t buf[1 + MAX_TAGS * (1 + ID_SIZE)];
	uint32_t size = 0;

	if (!handle || !pData || !nCount)
		return ER_INVALID_POINTER;
	set = &handle->reader->current;
	switch (nRdFeat) {
	case ERD_SERIAL_NUMER:
		return reply(pData, nCount, (uint8_t[]){ 0x20, 0x26, 0x00, handle->reader->port }, 4);
	case ERD_READER_TYPE:
		return reply(pData, nCount, "\x0E\x01", 2);
	case ERD_HARDWARE_REV:
		return reply(pData, nCount, "\x01\x00", 2);
	case ERD_SOFTWARE_REV:
		return reply(pData, nCount, "\x02\x05", 2);
	case ERD_CURRENT_STATE:
		return reply(pData, nCount, "\x00", 1);
	case ERD_ATTENUATION:
		return reply(pData, nCount, (int16_t[]){ set->attenuation, max_attenuation }, 4);
	case ERD_SENSITIVITY:
		return reply(pData, nCount, (int16_t[]){ set->sensitivity, min_sensitivity, max_sensitivity }, 6);
	case ERD_FREQUENCY:
		buf[0] = set->freq_count;
		memcpy(buf + 1, set->freq, 4 * set->freq_count);
		return reply(pData, nCount, buf, 1 + 4 * set->freq_count);
	case ERD_CARD:
		buf[size++] = 0;
		for (tag_t *tag = handle->reader->tags; tag < handle->reader->tags + tag_count; tag++)
			if (tag->in_field) {
				buf[0]++;
				buf[size++] = tag->id_len;
				memcpy(buf + size, tag->id, tag->id_len);
				size += tag->id_len;
			}
		return reply(pData, nCount, buf, size);
	}
	return ER_FEATURE;
}

uint32_t SetReaderCaps(void *hReader, uint32_t nRdFeat, const uint8_t *pData, uint32_t nCount)
{
	handle_t *handle = hReader;
	reader_t *reader;
	tag_t *tag;

	if (!handle || !pData)
		return ER_INVALID_POINTER;
	reader = handle->reader;
	switch (nRdFeat) {
	case ERD_ATTENUATION:
		if (nCount != 2)
			return ER_SIZE;
		memcpy(&reader->current.attenuation, pData, 2);
		return ER_OK;
	case ERD_SENSITIVITY:
		if (nCount != 2)
			return ER_SIZE;
		memcpy(&reader->current.sensitivity, pData, 2);
		return ER_OK;
	case ERD_FREQUENCY:
		if (nCount == 0 || pData[0] > MAX_FREQ || nCount != 1 + 4u * pData[0])
			return ER_SIZE;
		reader->current.freq_count = pData[0];
		memcpy(reader->current.freq, pData + 1, 4 * pData[0]);
		return ER_OK;
	case ERD_REBOOT:
		reader->current = reader->saved;
		return ER_OK;
	case ERD_RESTORE_SETTINGS:
		reader->current = factory;
		return ER_OK;
	case ERD_SAVE_SETTINGS:
		reader->saved = reader->current;
		return ER_OK;
	case ERD_READ_WRITE_PARAM:
		if (nCount != sizeof(handle->param))
			return ER_SIZE;
		memcpy(handle->param, pData, nCount);
		return ER_OK;
	case ERD_KILL_TAG:
	case ERD_LOCK_TAG:
		if (nCount != (nRdFeat == ERD_KILL_TAG ? 37u : 39u))
			return ER_SIZE;
		if (!(tag = find_tag(reader, pData, pData[32])))
			return ER_NO_TAG;
		if (nRdFeat == ERD_KILL_TAG) {
			if (memcmp(tag->bank[0], pData + 33, 4))
				return ER_INVALID_DATA;
			tag->in_field = 0;
		} else if (pData[37] > 3 || pData[38] > 4)
			return ER_INVALID_DATA;
		else if (pData[38] < 4)
			tag->lock[pData[37]] = pData[38];
		return ER_OK;
	}
	return ER_FEATURE;
}

/* The kept parameters' tag and bank at the kept address, and how many of count bytes fit there. */
static uint32_t locate(handle_t *handle, tag_t **tag, uint8_t **data, uint32_t *count)
{
	uint8_t bank = handle->param[37];
	uint32_t address;

	memcpy(&address, handle->param + 38, 4);
	if (!(*tag = find_tag(handle->reader, handle->param, handle->param[32])))
		return ER_NO_TAG;
	if (bank > 3 || address >= bank_size[bank])
		return ER_ADDRESS;
	*data = (*tag)->bank[bank] + address;
	if (*count > bank_size[bank] - address)
		*count = bank_size[bank] - address;
	return ER_OK;
}

uint32_t ReadData(void *hReader, uint8_t *pData, uint32_t *dwCount)
{
	tag_t *tag;
	uint8_t *data;
	uint32_t result;

	if (!hReader || !pData || !dwCount)
		return ER_INVALID_POINTER;
	if ((result = locate(hReader, &tag, &data, dwCount)) == ER_OK)
		memcpy(pData, data, *dwCount);
	return result;
}

uint32_t WriteData(void *hReader, const uint8_t *pData, uint32_t dwCount)
{
	tag_t *tag;
	uint8_t *data;
	uint32_t count = dwCount, result;

	if (!hReader || !pData)
		return ER_INVALID_POINTER;
	if ((result = locate(hReader, &tag, &data, &count)) != ER_OK)
		return result;
	if (tag->lock[((handle_t *)hReader)->param[37]] == 3)
		return ER_WRITE;
	if (count != dwCount)
		return ER_SIZE;
	memcpy(data, pData, count);
	return ER_OK;
}
