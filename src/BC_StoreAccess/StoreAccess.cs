using System;

namespace BC_StoreAccess
{
    /// <summary>
    /// Holds which work modules the selected store may use, from the ACCESS value of the
    /// STORE_ACCESS reply. Each module owns one bit of that value.
    /// </summary>
    public class StoreAccess
    {
        /// <summary>
        /// A value such as 41 (32 + 8 + 1) grants PickupTransfer, PickupOrder and ReceptionOrder.
        /// </summary>
        const int AccessBitmapReceptionOrder = 1;
        const int AccessBitmapReceptionTransfer = 2;
        const int AccessBitmapInventory = 4;
        const int AccessBitmapPickupOrder = 8;
        const int AccessBitmapPickupReturn = 16;
        const int AccessBitmapPickupTransfer = 32;

        int storeAccessBitmap = 0;

        /// <summary>
        /// Replaces the whole mask at once; it starts at 0, so every module is closed until this
        /// is called.
        /// </summary>
        public void SetAccess(int pAccess)
        {
            storeAccessBitmap = pAccess;
        }

        public Boolean ReceptionOrder
        {
            get
            {
                return ((storeAccessBitmap & AccessBitmapReceptionOrder) == AccessBitmapReceptionOrder);
            }
        }

        public Boolean ReceptionTransfer
        {
            get
            {
                return ((storeAccessBitmap & AccessBitmapReceptionTransfer) == AccessBitmapReceptionTransfer);
            }
        }

        public Boolean Inventory
        {
            get
            {
                return ((storeAccessBitmap & AccessBitmapInventory) == AccessBitmapInventory);
            }
        }

        public Boolean PickupOrder
        {
            get
            {
                return ((storeAccessBitmap & AccessBitmapPickupOrder) == AccessBitmapPickupOrder);
            }
        }

        public Boolean PickupReturn
        {
            get
            {
                return ((storeAccessBitmap & AccessBitmapPickupReturn) == AccessBitmapPickupReturn);
            }
        }

        public Boolean PickupTransfer
        {
            get
            {
                return ((storeAccessBitmap & AccessBitmapPickupTransfer) == AccessBitmapPickupTransfer);
            }
        }
    }
}
