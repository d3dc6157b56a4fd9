/*
 * Stand-in for the native USBLib.dll that USBCSharpLib calls through USBInvoke.
 * The real library talks to a USB device, which this machine lacks; this one answers
 * as a loopback: USBTest copies what was sent into the receive buffer.
 * Built by USBCSharpLib.csproj with the machine's C compiler into libUSBLib.so.
 */
#include <string.h>

#define USB_PACKAGE_SIZE 520

/* Same layout as USBCSharpLib.stUSBPackage_T. */
typedef struct
{
    unsigned char abSend[USB_PACKAGE_SIZE];
    int iabSendLength;
    unsigned char abRecv[USB_PACKAGE_SIZE];
    int iabRecvLength;
} stUSBPackage_T;

int USBHelperIni(void)
{
    return 0;
}

int USBTest(stUSBPackage_T *pstUSBPackage)
{
    int iLength;

    if (pstUSBPackage == NULL)
        return -1;
    iLength = pstUSBPackage->iabSendLength;
    if (iLength < 0 || iLength > USB_PACKAGE_SIZE)
        iLength = USB_PACKAGE_SIZE;
    memcpy(pstUSBPackage->abRecv, pstUSBPackage->abSend, iLength);
    pstUSBPackage->iabRecvLength = iLength;
    return 0;
}
