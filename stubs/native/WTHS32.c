/* Stand-in for WTHS32.dll, the hardkey (licence dongle) driver. No key is ever present here:
   every challenge is answered with failure, so the program runs as it does without a key. */
short C500(char *Entra)
{
    (void)Entra;
    return -1;
}
