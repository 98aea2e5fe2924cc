/*
 * Stand-in, not product code (see dfusim.h): the STDFUFiles.dll entry points that DfuDevice
 * calls. It reads DfuSe files (ST UM0391: "DfuSe" prefix, "Target" images with elements, DFU
 * suffix with CRC) and handles images the way the DFU operations use them.
 */
#include "dfusim.h"

#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define PREFIX_SIZE 11
#define TARGET_PREFIX_SIZE 274
#define SUFFIX_SIZE 16

struct dfu_file {
	uint8_t *data;
	uint32_t size;
	uint8_t ntargets;
	uint32_t *target_offsets;
};

static uint32_t le32(const uint8_t *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }
static uint16_t le16(const uint8_t *p) { return (uint16_t)(p[0] | p[1] << 8); }

/* The DFU suffix CRC: CRC-32 (reflected 0xEDB88320) from 0xFFFFFFFF without the final XOR,
 * over the whole file but the CRC field. */
static uint32_t dfu_crc(const uint8_t *p, uint32_t n)
{
	uint32_t crc = 0xFFFFFFFFu;
	while (n--) {
		crc ^= *p++;
		for (int k = 0; k < 8; k++)
			crc = (crc >> 1) ^ (0xEDB88320u & (0u - (crc & 1u)));
	}
	return crc;
}

static void free_image(SIMIMAGE *img)
{
	if (img == NULL)
		return;
	for (uint32_t i = 0; i < img->nelements; i++)
		free(img->elements[i].Data);
	free(img->elements);
	free(img->sectors);
	free(img);
}

static SIMIMAGE *new_image(uint8_t alternate, const char *name, uint32_t nelements)
{
	SIMIMAGE *img = calloc(1, sizeof(*img));
	if (img == NULL)
		return NULL;
	img->alternate = alternate;
	snprintf(img->name, sizeof(img->name), "%s", name);
	img->filtered_for = -1;
	img->nelements = nelements;
	img->elements = calloc(nelements ? nelements : 1, sizeof(IMAGEELEMENT));
	if (img->elements == NULL) {
		free(img);
		return NULL;
	}
	return img;
}

EXPORT uint32_t STDFUFILES_OpenExistingDFUFile(const char *pPathFile, void **phFile, uint16_t *pVid, uint16_t *pPid, uint16_t *pBcd, uint8_t *pNbImages)
{
	if (pPathFile == NULL || phFile == NULL || pVid == NULL || pPid == NULL || pBcd == NULL || pNbImages == NULL)
		return STDFUFILES_BADPARAMETER;
	FILE *f = fopen(pPathFile, "rb");
	if (f == NULL)
		return STDFUFILES_UNABLETOOPENFILE;
	struct dfu_file *df = calloc(1, sizeof(*df));
	long size = -1;
	if (df != NULL && fseek(f, 0, SEEK_END) == 0 && (size = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0 && size < 0x7FFFFFFF) {
		df->size = (uint32_t)size;
		df->data = malloc(df->size ? df->size : 1);
		if (df->data == NULL || fread(df->data, 1, df->size, f) != df->size)
			size = -1;
	}
	fclose(f);
	if (df == NULL || size < 0) {
		if (df)
			free(df->data);
		free(df);
		return STDFUFILES_UNABLETOOPENFILE;
	}

	uint32_t error = STDFU_NOERROR;
	const uint8_t *d = df->data;
	const uint8_t *suffix = d + df->size - SUFFIX_SIZE;
	/* Suffix: bcdDevice, idProduct, idVendor, bcdDFU, "UFD", bLength, dwCRC */
	if (df->size < PREFIX_SIZE + SUFFIX_SIZE || suffix[8] != 'U' || suffix[9] != 'F' || suffix[10] != 'D' || suffix[11] < SUFFIX_SIZE || le32(suffix + 12) != dfu_crc(d, df->size - 4))
		error = STDFUFILES_BADSUFFIX;
	/* Prefix: "DfuSe", version 1, image size (file without suffix), number of targets */
	else if (le16(suffix + 6) != 0x011A || memcmp(d, "DfuSe", 5) != 0 || d[5] != 0x01 || le32(d + 6) != df->size - SUFFIX_SIZE)
		error = STDFUFILES_BADFORMAT;
	else {
		df->ntargets = d[10];
		df->target_offsets = calloc(df->ntargets ? df->ntargets : 1, sizeof(uint32_t));
		uint32_t end = df->size - SUFFIX_SIZE, off = PREFIX_SIZE;
		for (uint32_t t = 0; t < df->ntargets && error == STDFU_NOERROR; t++) {
			/* Target prefix: "Target", alternate, named, name[255], target size, element count */
			if (end - off < TARGET_PREFIX_SIZE || memcmp(d + off, "Target", 6) != 0) {
				error = STDFUFILES_BADFORMAT;
				break;
			}
			df->target_offsets[t] = off;
			uint32_t target_size = le32(d + off + 266), nelements = le32(d + off + 270), used = 0;
			off += TARGET_PREFIX_SIZE;
			if (end - off < target_size) {
				error = STDFUFILES_BADFORMAT;
				break;
			}
			for (uint32_t e = 0; e < nelements; e++) {
				if (target_size - used < 8 || target_size - used - 8 < le32(d + off + used + 4)) {
					error = STDFUFILES_BADFORMAT;
					break;
				}
				used += 8 + le32(d + off + used + 4);
			}
			if (error == STDFU_NOERROR && used != target_size)
				error = STDFUFILES_BADFORMAT;
			off += target_size;
		}
		if (error == STDFU_NOERROR && off != end)
			error = STDFUFILES_BADFORMAT;
	}
	if (error != STDFU_NOERROR) {
		free(df->target_offsets);
		free(df->data);
		free(df);
		return error;
	}
	*pBcd = le16(suffix);
	*pPid = le16(suffix + 2);
	*pVid = le16(suffix + 4);
	*pNbImages = df->ntargets;
	*phFile = df;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUFILES_CloseDFUFile(void *hFile)
{
	struct dfu_file *df = hFile;
	if (df == NULL)
		return STDFUFILES_BADPARAMETER;
	free(df->target_offsets);
	free(df->data);
	free(df);
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUFILES_ReadImageFromDFUFile(void *hFile, int32_t Rank, void **pImage)
{
	struct dfu_file *df = hFile;
	if (df == NULL || pImage == NULL || Rank < 0 || Rank >= df->ntargets)
		return STDFUFILES_BADPARAMETER;
	const uint8_t *t = df->data + df->target_offsets[Rank];
	char name[256] = "";
	if (le32(t + 7) != 0)
		memcpy(name, t + 11, 255);
	SIMIMAGE *img = new_image(t[6], name, le32(t + 270));
	if (img == NULL)
		return STDFU_MEMORY;
	const uint8_t *p = t + TARGET_PREFIX_SIZE;
	for (uint32_t e = 0; e < img->nelements; e++) {
		IMAGEELEMENT *el = &img->elements[e];
		el->dwAddress = le32(p);
		el->dwDataLength = le32(p + 4);
		el->Data = malloc(el->dwDataLength ? el->dwDataLength : 1);
		if (el->Data == NULL) {
			free_image(img);
			return STDFU_MEMORY;
		}
		memcpy(el->Data, p + 8, el->dwDataLength);
		p += 8 + el->dwDataLength;
	}
	*pImage = img;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUFILES_GetImageAlternate(void *Handle, uint8_t *pAlternate)
{
	if (Handle == NULL || pAlternate == NULL)
		return STDFUFILES_BADPARAMETER;
	*pAlternate = ((SIMIMAGE *)Handle)->alternate;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUFILES_DestroyImage(void **pHandle)
{
	if (pHandle == NULL || *pHandle == NULL)
		return STDFUFILES_BADPARAMETER;
	free_image(*pHandle);
	*pHandle = NULL;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUFILES_DuplicateImage(void *hSource, void **pDest)
{
	SIMIMAGE *src = hSource;
	if (src == NULL || pDest == NULL)
		return STDFUFILES_BADPARAMETER;
	SIMIMAGE *img = new_image(src->alternate, src->name, src->nelements);
	if (img == NULL)
		return STDFU_MEMORY;
	img->filtered_for = src->filtered_for;
	for (uint32_t e = 0; e < src->nelements; e++) {
		img->elements[e] = src->elements[e];
		img->elements[e].Data = malloc(src->elements[e].dwDataLength ? src->elements[e].dwDataLength : 1);
		if (img->elements[e].Data == NULL) {
			img->nelements = e;
			free_image(img);
			return STDFU_MEMORY;
		}
		memcpy(img->elements[e].Data, src->elements[e].Data, src->elements[e].dwDataLength);
	}
	if (src->nsectors) {
		img->sectors = malloc(src->nsectors * sizeof(MAPPINGSECTOR));
		if (img->sectors == NULL) {
			free_image(img);
			return STDFU_MEMORY;
		}
		memcpy(img->sectors, src->sectors, src->nsectors * sizeof(MAPPINGSECTOR));
		img->nsectors = src->nsectors;
	}
	*pDest = img;
	return STDFU_NOERROR;
}

/* True when [address, address + length) lies in sectors of the mapping that have all the
 * required type bits. */
static int covered(const MAPPING *m, uint32_t address, uint32_t length, uint8_t required)
{
	uint64_t a = address, end = (uint64_t)address + length;
	while (a < end) {
		uint32_t s;
		for (s = 0; s < m->NbSectors; s++) {
			const MAPPINGSECTOR *sec = &m->pSectors[s];
			if (a >= sec->dwStartAddress && a < (uint64_t)sec->dwStartAddress + sec->dwSectorSize)
				break;
		}
		if (s == m->NbSectors || (m->pSectors[s].bSectorType & required) != required)
			return 0;
		a = (uint64_t)m->pSectors[s].dwStartAddress + m->pSectors[s].dwSectorSize;
	}
	return 1;
}

EXPORT uint32_t STDFUFILES_FilterImageForOperation(void *Handle, MAPPING *pMapping, uint32_t Operation, int32_t bTruncateLeadFFForUpgrade)
{
	SIMIMAGE *img = Handle;
	if (img == NULL || pMapping == NULL || Operation > OPERATION_UPGRADE || img->alternate != pMapping->nAlternate)
		return STDFUFILES_BADPARAMETER;
	uint8_t required = Operation == OPERATION_UPGRADE ? BIT_WRITEABLE : Operation == OPERATION_UPLOAD ? BIT_READABLE : 0;
	for (uint32_t e = 0; e < img->nelements; e++)
		if (!covered(pMapping, img->elements[e].dwAddress, img->elements[e].dwDataLength, required))
			return STDFUFILES_BADADDRESSRANGE;

	free(img->sectors);
	img->sectors = NULL;
	img->nsectors = 0;
	if (Operation == OPERATION_ERASE) {
		/* The erasable sectors the image touches */
		img->sectors = calloc(pMapping->NbSectors ? pMapping->NbSectors : 1, sizeof(MAPPINGSECTOR));
		if (img->sectors == NULL)
			return STDFU_MEMORY;
		for (uint32_t s = 0; s < pMapping->NbSectors; s++) {
			const MAPPINGSECTOR *sec = &pMapping->pSectors[s];
			if (!(sec->bSectorType & BIT_ERASABLE))
				continue;
			for (uint32_t e = 0; e < img->nelements; e++) {
				uint64_t a = img->elements[e].dwAddress, end = a + img->elements[e].dwDataLength;
				if (a < (uint64_t)sec->dwStartAddress + sec->dwSectorSize && end > sec->dwStartAddress) {
					img->sectors[img->nsectors] = *sec;
					img->sectors[img->nsectors++].UseForOperation = 1;
					break;
				}
			}
		}
	} else if (Operation == OPERATION_UPGRADE && bTruncateLeadFFForUpgrade) {
		/* Leading 0xFF bytes need not be sent to erased flash; all-0xFF elements drop out. */
		uint32_t kept = 0;
		for (uint32_t e = 0; e < img->nelements; e++) {
			IMAGEELEMENT *el = &img->elements[e];
			uint32_t lead = 0;
			while (lead < el->dwDataLength && el->Data[lead] == 0xFF)
				lead++;
			if (lead == el->dwDataLength) {
				free(el->Data);
				continue;
			}
			memmove(el->Data, el->Data + lead, el->dwDataLength - lead);
			el->dwAddress += lead;
			el->dwDataLength -= lead;
			img->elements[kept++] = *el;
		}
		img->nelements = kept;
	}
	img->filtered_for = (int)Operation;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUFILES_CreateImageFromMapping(void **pHandle, MAPPING *pMapping)
{
	if (pHandle == NULL || pMapping == NULL)
		return STDFUFILES_BADPARAMETER;
	SIMIMAGE *img = new_image(pMapping->nAlternate, pMapping->Name, pMapping->NbSectors);
	if (img == NULL)
		return STDFU_MEMORY;
	/* One element per sector, blank (0xFF) */
	for (uint32_t s = 0; s < pMapping->NbSectors; s++) {
		IMAGEELEMENT *el = &img->elements[s];
		el->dwAddress = pMapping->pSectors[s].dwStartAddress;
		el->dwDataLength = pMapping->pSectors[s].dwSectorSize;
		el->Data = malloc(el->dwDataLength ? el->dwDataLength : 1);
		if (el->Data == NULL) {
			img->nelements = s;
			free_image(img);
			return STDFU_MEMORY;
		}
		memset(el->Data, 0xFF, el->dwDataLength);
	}
	*pHandle = img;
	return STDFU_NOERROR;
}

EXPORT uint32_t STDFUFILES_GetImageNbElement(void *Handle, uint32_t *pNbElements)
{
	if (Handle == NULL || pNbElements == NULL)
		return STDFUFILES_BADPARAMETER;
	*pNbElements = ((SIMIMAGE *)Handle)->nelements;
	return STDFU_NOERROR;
}

/* With Data NULL only address and size are returned; otherwise the data are copied too, at
 * most the size the caller passes in dwDataLength. */
EXPORT uint32_t STDFUFILES_GetImageElement(void *Handle, uint32_t dwRank, IMAGEELEMENT *pElement)
{
	SIMIMAGE *img = Handle;
	if (img == NULL || pElement == NULL || dwRank >= img->nelements)
		return STDFUFILES_BADPARAMETER;
	const IMAGEELEMENT *el = &img->elements[dwRank];
	if (pElement->Data != NULL)
		memcpy(pElement->Data, el->Data, pElement->dwDataLength < el->dwDataLength ? pElement->dwDataLength : el->dwDataLength);
	pElement->dwAddress = el->dwAddress;
	pElement->dwDataLength = el->dwDataLength;
	return STDFU_NOERROR;
}

/* Returns the size of all element data (not an error code). */
EXPORT uint32_t STDFUFILES_GetImageSize(void *Handle)
{
	SIMIMAGE *img = Handle;
	uint32_t size = 0;
	if (img != NULL)
		for (uint32_t e = 0; e < img->nelements; e++)
			size += img->elements[e].dwDataLength;
	return size;
}
