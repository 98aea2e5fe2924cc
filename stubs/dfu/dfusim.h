/*
 * Stand-in, not product code: a Linux/Mono replacement for ST's USB DFU libraries (STDFU.dll,
 * STDFUPRT.dll, STDFUFiles.dll), for the setupapi.dll calls of DfuDeviceScanner and for the
 * user32/kernel32 calls of Zalrelio.Win32.DeviceEvents. It simulates one USB DFU device with
 * in-memory flash; Mono <dllmap> entries route the DLL names to libdfusim.so, so the project's
 * DFU classes run unchanged. Struct layouts follow the C# declarations (DfuDevice.cs,
 * NativeMethods.cs, SafeNativeMethods.cs); only the entry points those classes call exist here.
 */
#ifndef DFUSIM_H
#define DFUSIM_H

#include <stdint.h>
#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

/* StDfuError (DfuDevice.cs): no member is zero. */
enum {
	STDFU_NOERROR = 0x12340000,
	STDFU_MEMORY = 0x12340001,
	STDFU_BADPARAMETER = 0x12340002,
	STDFU_OPENDRIVERERROR = 0x12340005,
	STDFU_STRINGDESCRIPTORERROR = 0x1234000A,
	STDFU_ERRORWHILEREADING = 0x1234000D,
	STDFU_DESCRIPTORNOTFOUND = 0x12340014,
	STDFUPRT_DFUALREADYRUNNING = 0x12345007,
	STDFUPRT_UNEXPECTEDERROR = 0x1234500A,
	STDFUPRT_UNSUPPORTEDFEATURE = 0x1234500D,
	STDFUFILES_BADSUFFIX = 0x12346002,
	STDFUFILES_UNABLETOOPENFILE = 0x12346003,
	STDFUFILES_BADFORMAT = 0x12346005,
	STDFUFILES_BADADDRESSRANGE = 0x12346006,
	STDFUFILES_BADPARAMETER = 0x12346008,
};

/* StDfuOperation */
enum { OPERATION_DETACH = 0, OPERATION_RETURN = 1, OPERATION_UPLOAD = 2, OPERATION_ERASE = 3, OPERATION_UPGRADE = 4 };

/* StDfuSectorTypes */
enum { BIT_READABLE = 1, BIT_ERASABLE = 2, BIT_WRITEABLE = 4 };

#pragma pack(push, 1)
typedef struct {
	uint32_t Data1;
	uint16_t Data2, Data3;
	uint8_t Data4[8];
} SIMGUID;

/* UsbDeviceDescriptor */
typedef struct {
	uint8_t bLength, bDescriptorType;
	uint16_t bcdUSB;
	uint8_t bDeviceClass, bDeviceSubClass, bDeviceProtocol, bMaxPacketSize0;
	uint16_t idVendor, idProduct, bcdDevice;
	uint8_t iManufacturer, iProduct, iSerialNumber, bNumConfigurations;
} USB_DEVICE_DESCRIPTOR;

/* DfuFunctionalDescriptor */
typedef struct {
	uint8_t bLength, bDescriptorType, bmAttributes;
	uint16_t wDetachTimeOut, wTransferSize, bcdDFUVersion;
} DFU_FUNCTIONAL_DESCRIPTOR;

/* DfuStatusPacket */
typedef struct {
	uint8_t bStatus;
	uint16_t wPollTimeout;
	uint8_t bPollTimeout, bState, iString;
} DFU_STATUS;

/* StDfuMappingSector: C# bool in a struct is a 4-byte BOOL */
typedef struct {
	uint32_t dwStartAddress, dwAliasedAddress, dwSectorIndex, dwSectorSize;
	uint8_t bSectorType;
	int32_t UseForOperation;
} MAPPINGSECTOR;

/* StDfuMapping: 1 + 260 + 4 + pointer (273 bytes on 64-bit) */
typedef struct {
	uint8_t nAlternate;
	char Name[260];
	uint32_t NbSectors;
	MAPPINGSECTOR *pSectors;
} MAPPING;

/* StDfuImageElement */
typedef struct {
	uint32_t dwAddress, dwDataLength;
	uint8_t *Data;
} IMAGEELEMENT;

/* StDfuThreadContext */
typedef struct {
	SIMGUID DfuGUID, AppGUID;
	uint32_t Operation;
	int32_t bDontSendFFTransfersForUpgrade;
	void *hImage;
	char szDevLink[260];
	uint32_t dwTag;
	uint8_t Percent;
	uint16_t wTransferSize;
	DFU_STATUS LastDFUStatus;
	uint32_t CurrentRequest, CurrentNBlock, CurrentLength, CurrentAddress, CurrentImageElement, ErrorCode;
	void *hDevice;
} DFUThreadContext;
#pragma pack(pop)

_Static_assert(sizeof(USB_DEVICE_DESCRIPTOR) == 18, "UsbDeviceDescriptor");
_Static_assert(sizeof(DFU_FUNCTIONAL_DESCRIPTOR) == 9, "DfuFunctionalDescriptor");
_Static_assert(sizeof(DFU_STATUS) == 6, "DfuStatusPacket");
_Static_assert(sizeof(MAPPINGSECTOR) == 21, "StDfuMappingSector");
_Static_assert(sizeof(MAPPING) == 265 + sizeof(void *), "StDfuMapping");
_Static_assert(sizeof(IMAGEELEMENT) == 8 + sizeof(void *), "StDfuImageElement");
_Static_assert(sizeof(DFUThreadContext) == 337 + 2 * sizeof(void *), "StDfuThreadContext");

/* A DfuSe image (STDFUFiles handle): one target of a file, or built from a mapping. */
typedef struct {
	uint8_t alternate;
	char name[256];
	uint32_t nelements;
	IMAGEELEMENT *elements;
	int filtered_for;          /* operation the image was filtered for, -1 if none */
	uint32_t nsectors;         /* sectors chosen by the filter (Erase) */
	MAPPINGSECTOR *sectors;
} SIMIMAGE;

/* Simulated device, shared by the STDFU, STDFUPRT and setupapi parts. */
int sim_device_path(char *buf, size_t len);     /* 0 when not in DFU mode */
int sim_path_is_device(const char *path);       /* present and path matches */

/* Posts WM_DEVICECHANGE (arrival or remove-complete) to windows registered for notifications. */
void sim_notify_device_change(int arrival, const char *path);

extern const SIMGUID sim_guid_dfu;

#endif
