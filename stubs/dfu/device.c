/*
 * Stand-in, not product code (see dfusim.h): the simulated DFU device and the STDFU.dll and
 * STDFUPRT.dll entry points that DfuDevice calls.
 *
 * The device is an STM32-style DFU bootloader: VID 0x0483, PID 0xDF11, bcdDevice 0x0200,
 * manufacturer "Example Fleet Devices Inc.", DFU 1.1a with download, upload and will-detach.
 * Alternate 0 "Internal Flash  " is 64 sectors of 2 KB at 0x08000000 (readable, erasable,
 * writeable; programming can only clear bits, as in flash), alternate 1 "Option Bytes  " is
 * 16 bytes at 0x1FFFF800 (readable, writeable). The device starts in application mode (not on
 * the bus); SIM_EnterDfuMode puts it into DFU mode, the Return operation takes it out again.
 */
#include "dfusim.h"

#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define SIM_VID 0x0483
#define SIM_PID 0xDF11
#define SIM_BCD_DEVICE 0x0200
#define SIM_BCD_DFU 0x011A
#define SIM_TRANSFER_SIZE 2048
#define SIM_ATTRIBUTES 0x0B /* CanDnload | CanUpload | WillDetach */

#define FLASH_BASE 0x08000000u
#define FLASH_SECTORS 64u
#define FLASH_SECTOR_SIZE 2048u
#define OPTION_BASE 0x1FFFF800u
#define OPTION_SIZE 16u

const SIMGUID sim_guid_dfu = { 0x3fe809ab, 0xfb91, 0x4cb5, { 0xa6, 0x43, 0x69, 0x67, 0x0d, 0x52, 0x36, 0x6e } };

struct alternate {
	uint8_t number;
	const char *name;
	uint32_t base, nsectors, sector_size;
	uint8_t type;
	uint8_t *memory;
};

static uint8_t flash[FLASH_SECTORS * FLASH_SECTOR_SIZE];
static uint8_t option_bytes[OPTION_SIZE];

static struct alternate alternates[] = {
	{ 0, "Internal Flash  ", FLASH_BASE, FLASH_SECTORS, FLASH_SECTOR_SIZE, BIT_READABLE | BIT_ERASABLE | BIT_WRITEABLE, flash },
	{ 1, "Option Bytes  ", OPTION_BASE, 1, OPTION_SIZE, BIT_READABLE | BIT_WRITEABLE, option_bytes },
};
#define NALTERNATES (sizeof(alternates) / sizeof(alternates[0]))

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t once = PTHREAD_ONCE_INIT;
static int in_dfu;              /* on the bus in DFU mode */
static uint32_t generation;     /* bumped on each entry into DFU mode; older handles go stale */
static int busy;                /* an STDFUPRT operation is running */
static char serial[64] = "000000000001";

static void init_memory(void)
{
	/* An earlier firmware: a byte pattern, not erased. Option bytes: read protection off. */
	for (uint32_t i = 0; i < sizeof(flash); i++)
		flash[i] = (uint8_t)(i * 37u + 11u);
	memset(option_bytes, 0xFF, sizeof(option_bytes));
	for (uint32_t i = 0; i < OPTION_SIZE; i += 2)
		option_bytes[i + 1] = 0x00;
	option_bytes[0] = 0xA5;
	option_bytes[1] = 0x5A;
}

static void format_path(char *buf, size_t len)
{
	char lower[64];
	size_t i;
	for (i = 0; serial[i] && i < sizeof(lower) - 1; i++)
		lower[i] = (serial[i] >= 'A' && serial[i] <= 'Z') ? (char)(serial[i] + 32) : serial[i];
	lower[i] = 0;
	snprintf(buf, len, "\\\\?\\usb#vid_%04x&pid_%04x#%s#{3fe809ab-fb91-4cb5-a643-69670d52366e}", SIM_VID, SIM_PID, lower);
}

int sim_device_path(char *buf, size_t len)
{
	pthread_mutex_lock(&lock);
	int present = in_dfu;
	if (present)
		format_path(buf, len);
	pthread_mutex_unlock(&lock);
	return present;
}

static int path_matches_locked(const char *path)
{
	char own[160];
	if (!in_dfu || path == NULL)
		return 0;
	format_path(own, sizeof(own));
	return strcasecmp(own, path) == 0;
}

int sim_path_is_device(const char *path)
{
	pthread_mutex_lock(&lock);
	int r = path_matches_locked(path);
	pthread_mutex_unlock(&lock);
	return r;
}

static const struct alternate *find_alternate(uint8_t number)
{
	for (size_t i = 0; i < NALTERNATES; i++)
		if (alternates[i].number == number)
			return &alternates[i];
	return NULL;
}

/* Memory of an alternate covering [address, address + length), or NULL. */
static uint8_t *memory_at(const struct alternate *alt, uint32_t address, uint32_t length)
{
	uint64_t size = (uint64_t)alt->nsectors * alt->sector_size;
	if (address < alt->base || (uint64_t)address - alt->base + length > size)
		return NULL;
	return alt->memory + (address - alt->base);
}

/* ---- test and simulator hooks ---------------------------------------------------------- */

/* The device switches to DFU mode (its application was asked to) and appears on the bus with
 * the given USB serial number. */
EXPORT void SIM_EnterDfuMode(const char *usb_serial)
{
	char old_path[160], new_path[160];
	int was_present;
	pthread_once(&once, init_memory);
	pthread_mutex_lock(&lock);
	was_present = in_dfu;
	format_path(old_path, sizeof(old_path));
	snprintf(serial, sizeof(serial), "%s", usb_serial);
	format_path(new_path, sizeof(new_path));
	in_dfu = 1;
	generation++;
	pthread_mutex_unlock(&lock);
	if (was_present)
		sim_notify_device_change(0, old_path);
	sim_notify_device_change(1, new_path);
}

EXPORT int SIM_IsInDfuMode(void)
{
	pthread_mutex_lock(&lock);
	int r = in_dfu;
	pthread_mutex_unlock(&lock);
	return r;
}

/* Copies device memory (any alternate) into buf; returns the bytes copied (0 outside memory). */
EXPORT uint32_t SIM_ReadMemory(uint32_t address, uint8_t *buf, uint32_t length)
{
	pthread_once(&once, init_memory);
	pthread_mutex_lock(&lock);
	uint32_t copied = 0;
	for (size_t i = 0; i < NALTERNATES; i++) {
		uint8_t *m = memory_at(&alternates[i], address, length);
		if (m != NULL) {
			memcpy(buf, m, length);
			copied = length;
			break;
		}
	}
	pthread_mutex_unlock(&lock);
	return copied;
}

/* ---- STDFU.dll ------------------------------------------------------------------------- */

struct device_handle {
	uint32_t magic;
	uint32_t generation;
};
#define HANDLE_MAGIC 0x53444655u

static struct device_handle *live_handle_locked(void **phDevice)
{
	if (phDevice == NULL || *phDevice == NULL)
		return NULL;
	struct device_handle *h = *phDevice;
	if (h->magic != HANDLE_MAGIC)
		return NULL;
	return h;
}

EXPORT uint32_t STDFU_Open(const char *szDevicePath, void **phDevice)
{
	if (szDevicePath == NULL || phDevice == NULL)
		return STDFU_BADPARAMETER;
	pthread_once(&once, init_memory);
	pthread_mutex_lock(&lock);
	if (!path_matches_locked(szDevicePath)) {
		pthread_mutex_unlock(&lock);
		return STDFU_OPENDRIVERERROR;
	}
	struct device_handle *h = malloc(sizeof(*h));
	if (h == NULL) {
		pthread_mutex_unlock(&lock);
		return STDFU_MEMORY;
	}
	h->magic = HANDLE_MAGIC;
	h->generation = generation;
	*phDevice = h;
	pthread_mutex_unlock(&lock);
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFU_Close(void **phDevice)
{
	pthread_mutex_lock(&lock);
	struct device_handle *h = live_handle_locked(phDevice);
	if (h == NULL) {
		pthread_mutex_unlock(&lock);
		return STDFU_BADPARAMETER;
	}
	h->magic = 0;
	free(h);
	*phDevice = NULL;
	pthread_mutex_unlock(&lock);
	return STDFU_NOERROR;
}

/* Handle checks shared by the descriptor requests: the handle must belong to the device as it
 * is on the bus now. */
static uint32_t check_handle_locked(void **phDevice)
{
	struct device_handle *h = live_handle_locked(phDevice);
	if (h == NULL)
		return STDFU_BADPARAMETER;
	if (!in_dfu || h->generation != generation)
		return STDFU_ERRORWHILEREADING;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFU_GetDeviceDescriptor(void **phDevice, USB_DEVICE_DESCRIPTOR *pDesc)
{
	pthread_mutex_lock(&lock);
	uint32_t e = check_handle_locked(phDevice);
	if (e == STDFU_NOERROR && pDesc == NULL)
		e = STDFU_BADPARAMETER;
	if (e == STDFU_NOERROR) {
		memset(pDesc, 0, sizeof(*pDesc));
		pDesc->bLength = sizeof(*pDesc);
		pDesc->bDescriptorType = 1;
		pDesc->bcdUSB = 0x0200;
		pDesc->bMaxPacketSize0 = 64;
		pDesc->idVendor = SIM_VID;
		pDesc->idProduct = SIM_PID;
		pDesc->bcdDevice = SIM_BCD_DEVICE;
		pDesc->iManufacturer = 1;
		pDesc->iProduct = 2;
		pDesc->iSerialNumber = 3;
		pDesc->bNumConfigurations = 1;
	}
	pthread_mutex_unlock(&lock);
	return e;
}

EXPORT uint32_t STDFU_GetStringDescriptor(void **phDevice, uint32_t Index, char *szString, uint32_t nStringLength)
{
	pthread_mutex_lock(&lock);
	uint32_t e = check_handle_locked(phDevice);
	if (e == STDFU_NOERROR && (szString == NULL || nStringLength == 0))
		e = STDFU_BADPARAMETER;
	if (e == STDFU_NOERROR) {
		const char *s = Index == 1 ? "Example Fleet Devices Inc." : Index == 2 ? "DFU in FS Mode" : Index == 3 ? serial : NULL;
		if (s == NULL)
			e = STDFU_DESCRIPTORNOTFOUND;
		else
			snprintf(szString, nStringLength, "%s", s);
	}
	pthread_mutex_unlock(&lock);
	return e;
}

EXPORT uint32_t STDFU_GetDFUDescriptor(void **phDevice, uint32_t *pDfuInterfaceNum, uint32_t *pNbOfAlternates, DFU_FUNCTIONAL_DESCRIPTOR *pDesc)
{
	pthread_mutex_lock(&lock);
	uint32_t e = check_handle_locked(phDevice);
	if (e == STDFU_NOERROR && (pDfuInterfaceNum == NULL || pNbOfAlternates == NULL || pDesc == NULL))
		e = STDFU_BADPARAMETER;
	if (e == STDFU_NOERROR) {
		*pDfuInterfaceNum = 0;
		*pNbOfAlternates = NALTERNATES;
		pDesc->bLength = sizeof(*pDesc);
		pDesc->bDescriptorType = 0x21;
		pDesc->bmAttributes = SIM_ATTRIBUTES;
		pDesc->wDetachTimeOut = 255;
		pDesc->wTransferSize = SIM_TRANSFER_SIZE;
		pDesc->bcdDFUVersion = SIM_BCD_DFU;
	}
	pthread_mutex_unlock(&lock);
	return e;
}

/* ---- STDFUPRT.dll: mapping ------------------------------------------------------------- */

EXPORT uint32_t STDFUPRT_CreateMappingFromDevice(const char *szDevLink, MAPPING **ppMapping, uint32_t *pNbAlternates)
{
	if (ppMapping == NULL || pNbAlternates == NULL)
		return STDFU_BADPARAMETER;
	if (!sim_path_is_device(szDevLink))
		return STDFU_OPENDRIVERERROR;
	MAPPING *m = calloc(NALTERNATES, sizeof(MAPPING));
	if (m == NULL)
		return STDFU_MEMORY;
	for (size_t i = 0; i < NALTERNATES; i++) {
		const struct alternate *alt = &alternates[i];
		m[i].nAlternate = alt->number;
		snprintf(m[i].Name, sizeof(m[i].Name), "%s", alt->name);
		m[i].NbSectors = alt->nsectors;
		m[i].pSectors = calloc(alt->nsectors, sizeof(MAPPINGSECTOR));
		if (m[i].pSectors == NULL) {
			for (size_t j = 0; j < i; j++)
				free(m[j].pSectors);
			free(m);
			return STDFU_MEMORY;
		}
		for (uint32_t s = 0; s < alt->nsectors; s++) {
			MAPPINGSECTOR *sec = &m[i].pSectors[s];
			sec->dwStartAddress = alt->base + s * alt->sector_size;
			sec->dwAliasedAddress = sec->dwStartAddress;
			sec->dwSectorIndex = s;
			sec->dwSectorSize = alt->sector_size;
			sec->bSectorType = alt->type;
			sec->UseForOperation = 0;
		}
	}
	*ppMapping = m;
	*pNbAlternates = NALTERNATES;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUPRT_DestroyMapping(MAPPING **ppMapping)
{
	if (ppMapping == NULL || *ppMapping == NULL)
		return STDFU_BADPARAMETER;
	for (size_t i = 0; i < NALTERNATES; i++)
		free((*ppMapping)[i].pSectors);
	free(*ppMapping);
	*ppMapping = NULL;
	return STDFU_NOERROR;
}

/* ---- STDFUPRT.dll: operations on a worker thread --------------------------------------- */

struct operation {
	uint32_t code;
	uint32_t generation;
	DFUThreadContext ctx;
	pthread_t thread;
	volatile int stop;
	struct operation *next;
};

static struct operation *operations;
static uint32_t next_code = 1;

static struct operation *find_operation_locked(uint32_t code)
{
	for (struct operation *op = operations; op != NULL; op = op->next)
		if (op->code == code)
			return op;
	return NULL;
}

/* Progress as the DFU driver reports it: 100 only once the operation has finished. */
static void set_progress_locked(struct operation *op, uint64_t done, uint64_t total)
{
	uint64_t p = total ? done * 100 / total : 0;
	op->ctx.Percent = (uint8_t)(p > 99 ? 99 : p);
}

static int alive_locked(const struct operation *op)
{
	return in_dfu && op->generation == generation;
}

static void *operation_thread(void *arg)
{
	struct operation *op = arg;
	SIMIMAGE *img = op->ctx.hImage;
	const struct alternate *alt = find_alternate(img->alternate);
	uint32_t transfer = op->ctx.wTransferSize ? op->ctx.wTransferSize : SIM_TRANSFER_SIZE;
	uint64_t total = 0, done = 0;
	char path[160];

	if (op->ctx.Operation == OPERATION_ERASE) {
		total = img->nsectors;
		for (uint32_t s = 0; s < img->nsectors && !op->stop; s++) {
			pthread_mutex_lock(&lock);
			const MAPPINGSECTOR *sec = &img->sectors[s];
			uint8_t *m = memory_at(alt, sec->dwStartAddress, sec->dwSectorSize);
			if (!alive_locked(op))
				op->ctx.ErrorCode = STDFU_OPENDRIVERERROR;
			else if (m == NULL || !(alt->type & BIT_ERASABLE))
				op->ctx.ErrorCode = STDFUPRT_UNEXPECTEDERROR;
			else {
				memset(m, 0xFF, sec->dwSectorSize);
				set_progress_locked(op, ++done, total);
			}
			int failed = op->ctx.ErrorCode != STDFU_NOERROR;
			pthread_mutex_unlock(&lock);
			if (failed)
				return NULL;
			usleep(1000);
		}
	} else if (op->ctx.Operation == OPERATION_UPGRADE || op->ctx.Operation == OPERATION_UPLOAD) {
		int upgrade = op->ctx.Operation == OPERATION_UPGRADE;
		for (uint32_t e = 0; e < img->nelements; e++)
			total += img->elements[e].dwDataLength;
		for (uint32_t e = 0; e < img->nelements && !op->stop; e++) {
			IMAGEELEMENT *el = &img->elements[e];
			for (uint32_t off = 0; off < el->dwDataLength && !op->stop; off += transfer) {
				uint32_t n = el->dwDataLength - off < transfer ? el->dwDataLength - off : transfer;
				pthread_mutex_lock(&lock);
				uint8_t *m = memory_at(alt, el->dwAddress + off, n);
				if (!alive_locked(op))
					op->ctx.ErrorCode = STDFU_OPENDRIVERERROR;
				else if (m == NULL)
					op->ctx.ErrorCode = STDFUPRT_UNEXPECTEDERROR;
				else if (upgrade) {
					int all_ff = 1;
					for (uint32_t i = 0; i < n && all_ff; i++)
						all_ff = el->Data[off + i] == 0xFF;
					/* Flash cells can only be cleared by programming; option bytes are rewritten. */
					if (!(op->ctx.bDontSendFFTransfersForUpgrade && all_ff)) {
						for (uint32_t i = 0; i < n; i++)
							m[i] = (alt->type & BIT_ERASABLE) ? (uint8_t)(m[i] & el->Data[off + i]) : el->Data[off + i];
					}
				} else
					memcpy(el->Data + off, m, n);
				if (op->ctx.ErrorCode == STDFU_NOERROR)
					set_progress_locked(op, done += n, total);
				int failed = op->ctx.ErrorCode != STDFU_NOERROR;
				pthread_mutex_unlock(&lock);
				if (failed)
					return NULL;
				usleep(1000);
			}
		}
	} else if (op->ctx.Operation == OPERATION_RETURN) {
		/* Leave DFU mode: the device starts its application at the image's first address and
		 * drops off the bus as a DFU device. */
		pthread_mutex_lock(&lock);
		if (!alive_locked(op))
			op->ctx.ErrorCode = STDFU_OPENDRIVERERROR;
		else if (img->nelements == 0 || memory_at(alt, img->elements[0].dwAddress, 1) == NULL)
			op->ctx.ErrorCode = STDFUPRT_UNEXPECTEDERROR;
		else {
			format_path(path, sizeof(path));
			in_dfu = 0;
		}
		int failed = op->ctx.ErrorCode != STDFU_NOERROR;
		pthread_mutex_unlock(&lock);
		if (failed)
			return NULL;
		sim_notify_device_change(0, path);
	}

	pthread_mutex_lock(&lock);
	if (!op->stop)
		op->ctx.Percent = 100;
	pthread_mutex_unlock(&lock);
	return NULL;
}

EXPORT uint32_t STDFUPRT_LaunchOperation(DFUThreadContext *pContext, uint32_t *pOperationCode)
{
	if (pContext == NULL || pOperationCode == NULL || pContext->hImage == NULL || pContext->Operation > OPERATION_UPGRADE)
		return STDFU_BADPARAMETER;
	if (pContext->Operation == OPERATION_DETACH)
		return STDFUPRT_UNSUPPORTEDFEATURE;
	SIMIMAGE *img = pContext->hImage;
	/* The image must have been filtered for this operation against an alternate of the device. */
	if (img->filtered_for != (int)pContext->Operation || find_alternate(img->alternate) == NULL)
		return STDFU_BADPARAMETER;

	struct operation *op = calloc(1, sizeof(*op));
	if (op == NULL)
		return STDFU_MEMORY;
	pthread_mutex_lock(&lock);
	if (!path_matches_locked(pContext->szDevLink)) {
		pthread_mutex_unlock(&lock);
		free(op);
		return STDFU_OPENDRIVERERROR;
	}
	if (busy) {
		pthread_mutex_unlock(&lock);
		free(op);
		return STDFUPRT_DFUALREADYRUNNING;
	}
	op->ctx = *pContext;
	op->ctx.Percent = 0;
	op->ctx.ErrorCode = STDFU_NOERROR;
	op->ctx.hDevice = op;
	op->generation = generation;
	op->code = next_code++;
	if (pthread_create(&op->thread, NULL, operation_thread, op) != 0) {
		pthread_mutex_unlock(&lock);
		free(op);
		return STDFU_MEMORY;
	}
	busy = 1;
	op->next = operations;
	operations = op;
	*pContext = op->ctx;
	*pOperationCode = op->code;
	pthread_mutex_unlock(&lock);
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUPRT_GetOperationStatus(uint32_t OperationCode, DFUThreadContext *pContext)
{
	if (pContext == NULL)
		return STDFU_BADPARAMETER;
	pthread_mutex_lock(&lock);
	struct operation *op = find_operation_locked(OperationCode);
	if (op != NULL)
		*pContext = op->ctx;
	pthread_mutex_unlock(&lock);
	return op != NULL ? STDFU_NOERROR : STDFU_BADPARAMETER;
}

EXPORT uint32_t STDFUPRT_StopOperation(uint32_t OperationCode, DFUThreadContext *pContext)
{
	pthread_mutex_lock(&lock);
	struct operation *op = find_operation_locked(OperationCode);
	if (op == NULL) {
		pthread_mutex_unlock(&lock);
		return STDFU_BADPARAMETER;
	}
	op->stop = 1;
	pthread_mutex_unlock(&lock);
	pthread_join(op->thread, NULL);

	pthread_mutex_lock(&lock);
	for (struct operation **p = &operations; *p != NULL; p = &(*p)->next)
		if (*p == op) {
			*p = op->next;
			break;
		}
	busy = 0;
	if (pContext != NULL)
		*pContext = op->ctx;
	pthread_mutex_unlock(&lock);
	free(op);
	return STDFU_NOERROR;
}
