/*
 * Holds a user's rights as two integer bit masks and reports each right as a Boolean property.
 * Module rights come in as one integer through SetModulesAccess and can only be read after that.
 * SetAccess builds picking rights from a list of function IDs, setting or clearing each picking
 * bit through the matching property setter. The two masks are separate, so Picking and the four
 * picking rights are checked independently of each other.
 */
using System;
using System.Collections.Generic;

namespace BC_UserModuleAccess
{
    public class UserModuleAccess
    {
        /// <summary>
        /// Each constant is a distinct power of two, one bit per module, so rights combine by OR;
        /// an access value of 9 (8 | 1) grants General and FreeInventory only.
        /// </summary>
        const int AccessBitmapFreeInventory = 1;
        const int AccessBitmapCyclicInventory = 2;
        const int AccessBitmapReception = 4;
        const int AccessBitmapGeneral = 8;
        const int AccessBitmapPicking = 16;
        
        /// <summary>
        /// These reuse the values 1 to 8 but are applied only to the picking mask, never to the
        /// module mask.
        /// </summary>
        const int PickingAccessBitmapInvoice = 1;
        const int PickingAccessBitmapBOConfirmation = 2;
        const int PickingAccessBitmapInventoryAdjustment = 4;
        const int PickingAccessBitmapReturn = 8;

        /// <summary>
        /// Both masks start at 0, so every property reads false until SetModulesAccess or SetAccess
        /// runs.
        /// </summary>
        int userAccessBitmap = 0;
        int userPickingAccessBitmap = 0;
        
        /// <summary>
        /// Replaces the whole module mask in one step; bits above 16 are kept but no property reads
        /// them. A value of 5 grants FreeInventory and Reception.
        /// </summary>
        public void SetModulesAccess(int aAccess)
        {
            userAccessBitmap = aAccess;
        }

        /// <summary>
        /// Each of the four picking rights is set from whether its ID is in the list, so a right
        /// granted earlier is cleared when its ID is missing. Duplicate IDs change nothing, other
        /// IDs are ignored, and a null list throws on the first Contains.
        /// </summary>
        public void SetAccess(List<int> aAccess)
        {
            PickingInvoice = aAccess.Contains(GW4_BCAPPFunctionID.Invoice);
            PickingBOConfirmation = aAccess.Contains(GW4_BCAPPFunctionID.BO_Confirmation);
            PickingInventoryAdjustment = aAccess.Contains(GW4_BCAPPFunctionID.Inventory_Adjustment);
            PickingReturn = aAccess.Contains(GW4_BCAPPFunctionID.Return);
        }

        public Boolean FreeInventory
        {
            get
            {
                // Masks out one bit and compares it with itself: for a mask of 3, 3 & 1 equals 1,
                // so this is true.
                return ((userAccessBitmap & AccessBitmapFreeInventory) == AccessBitmapFreeInventory);
            }
        }

        public Boolean CyclicInventory
        {
            get
            {
                return ((userAccessBitmap & AccessBitmapCyclicInventory) == AccessBitmapCyclicInventory);
            }
        }

        public Boolean Reception
        {
            get
            {
                return ((userAccessBitmap & AccessBitmapReception) == AccessBitmapReception);
            }
        }

        public Boolean General
        {
            get
            {
                return ((userAccessBitmap & AccessBitmapGeneral) == AccessBitmapGeneral);
            }
        }

        public Boolean Picking
        {
            get
            {
                // Reads only the module mask; the picking rights below are not consulted.
                return ((userAccessBitmap & AccessBitmapPicking) == AccessBitmapPicking);
            }
        }

        public Boolean PickingInvoice
        {
            get
            {
                return ((userPickingAccessBitmap & PickingAccessBitmapInvoice) == PickingAccessBitmapInvoice);
            }
            set
            {
                // True ORs the bit in and false ANDs with its complement to clear it, leaving the
                // other bits untouched; with a mask of 6, setting true gives 7 and setting false
                // again gives 6.
                if (value == true)
                {
                    userPickingAccessBitmap = userPickingAccessBitmap | PickingAccessBitmapInvoice;
                }
                else
                {
                    userPickingAccessBitmap = (userPickingAccessBitmap & (~PickingAccessBitmapInvoice));
                }
            }
        }

        public Boolean PickingBOConfirmation
        {
            get
            {
                return ((userPickingAccessBitmap & PickingAccessBitmapBOConfirmation) == PickingAccessBitmapBOConfirmation);
            }
            set
            {
                if (value == true)
                {
                    userPickingAccessBitmap = userPickingAccessBitmap | PickingAccessBitmapBOConfirmation;
                }
                else
                {
                    userPickingAccessBitmap = (userPickingAccessBitmap & (~PickingAccessBitmapBOConfirmation));
                }
            }
        }

        public Boolean PickingInventoryAdjustment
        {
            get
            {
                return ((userPickingAccessBitmap & PickingAccessBitmapInventoryAdjustment) == PickingAccessBitmapInventoryAdjustment);
            }
            set
            {
                if (value == true)
                {
                    userPickingAccessBitmap = userPickingAccessBitmap | PickingAccessBitmapInventoryAdjustment;
                }
                else
                {
                    userPickingAccessBitmap = (userPickingAccessBitmap & (~PickingAccessBitmapInventoryAdjustment));
                }
            }
        }

        public Boolean PickingReturn
        {
            get
            {
                return ((userPickingAccessBitmap & PickingAccessBitmapReturn) == PickingAccessBitmapReturn);
            }
            set
            {
                if (value == true)
                {
                    userPickingAccessBitmap = userPickingAccessBitmap | PickingAccessBitmapReturn;
                }
                else
                {
                    userPickingAccessBitmap = (userPickingAccessBitmap & ~PickingAccessBitmapReturn);
                }
            }
        }
    }
}
