/* Stand-in for Windows' advapi32.dll under Mono (Windows only): its GetUserName, which 038's NativeMethods.GetUserName
   (Dranotra.Code's constructor) calls. Built as libadvapi32.so next to Suite.dll by apps/LibraryExamples, to which
   Suite.dll.config maps advapi32.dll. */
#include <errno.h>
#include <pwd.h>
#include <string.h>
#include <unistd.h>

/* As Windows' GetUserName: the login name of the process's effective user into the buffer, whose size in characters
   *length gives, and in *length the characters written with the ending null; when the buffer is too small, false, the
   error ERANGE and in *length the size it needs. */
int GetUserName(char *buffer, unsigned int *length)
{
	errno = 0;
	struct passwd *pw = getpwuid(geteuid());
	if (pw == NULL)
	{
		if (errno == 0) errno = ENOENT;
		return 0;
	}
	size_t needed = strlen(pw->pw_name) + 1;
	if (*length < needed)
	{
		*length = needed;
		errno = ERANGE;
		return 0;
	}
	memcpy(buffer, pw->pw_name, needed);
	*length = needed;
	return 1;
}
