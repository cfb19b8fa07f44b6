/* Stand-in for the HASP runtime library, as on a machine with no protection key attached:
   every login is refused, so no session handle is ever valid. */
#include <stdlib.h>

#define HASP_HASP_NOT_FOUND 7
#define HASP_INV_HND 9

unsigned int hasp_login(unsigned int feature_id, void *vendor_code, unsigned int *handle)
{
	return HASP_HASP_NOT_FOUND;
}

unsigned int hasp_logout(unsigned int handle)
{
	return HASP_INV_HND;
}

unsigned int hasp_read(unsigned int handle, unsigned int file_id, unsigned int offset, unsigned int length, void *buffer)
{
	return HASP_INV_HND;
}

unsigned int hasp_write(unsigned int handle, unsigned int file_id, unsigned int offset, unsigned int length, void *buffer)
{
	return HASP_INV_HND;
}

unsigned int hasp_encrypt(unsigned int handle, void *buffer, unsigned int length)
{
	return HASP_INV_HND;
}

unsigned int hasp_decrypt(unsigned int handle, void *buffer, unsigned int length)
{
	return HASP_INV_HND;
}

unsigned int hasp_legacy_set_idletime(unsigned int handle, unsigned short idle_time)
{
	return HASP_INV_HND;
}

unsigned int hasp_get_sessioninfo(unsigned int handle, signed char *format, signed char **info)
{
	return HASP_INV_HND;
}

void hasp_free(signed char *p)
{
	free(p);
}
