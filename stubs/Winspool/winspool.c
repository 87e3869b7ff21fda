/* Stand-in for winspool.drv (the Windows print spooler), of which 007 calls SetDefaultPrinter
   (myPrinters in NorreZo.3.cs, used by CSelPrinters). Makes the named CUPS printer the default
   destination (as `lpoptions -d` does), where Mono's PrinterSettings reads it back; an unknown
   printer is refused (false). Mapped for Mono by NorreZo.dll.config. */
#include <cups/cups.h>

int SetDefaultPrinter(const char *name)
{
    cups_dest_t *dests, *dest;
    int n = cupsGetDests(&dests), i, ok = 0;

    if (name != NULL && (dest = cupsGetDest(name, NULL, n, dests)) != NULL)
    {
        for (i = 0; i < n; i++)
            dests[i].is_default = 0;
        dest->is_default = 1;
        ok = cupsSetDests2(CUPS_HTTP_DEFAULT, n, dests) == 0;
    }
    cupsFreeDests(n, dests);
    return ok;
}
