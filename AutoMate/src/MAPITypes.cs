using System;

namespace AutoMate
{
    class MAPITypes
    {
        // Message flags
        public const int MSGFLAG_READ = 0x00000001;
        /// <summary>
        /// Bit flags within PR_MESSAGE_FLAGS; test them with a bitwise AND, since other bits may be
        /// set.
        /// </summary>
        public const int MSGFLAG_HASATTACH = 0x00000010;

        // Recipient types
        public enum RecipientType { olTo = 1, olCC = 2, olBCC = 3 };

        /// <summary>
        /// These values match RecipientType and the r.Type checks used in OutlookItem.
        /// </summary>
        public const int MAPI_TO = 1;
        public const int MAPI_CC = 2;
        public const int MAPI_BCC = 3;
        /// <summary>
        /// Passed as the access flag whenever a message or folder is opened by ID through
        /// Redemption.
        /// </summary>
        public const int MAPI_BEST_ACCESS = 0x00000010;

        /// <summary>
        /// Each property tag packs the property ID in the high 16 bits and the type in the low 16,
        /// for example 0x0037001E is ID 0x0037 with type 0x001E, an 8-bit string.
        /// </summary>
        public const int PR_SUBJECT = 0x0037001E;  // Subject
        public const int PR_NORMALIZED_SUBJECT = 0x0E1D001E;	// Subject (short version)
        public const int PR_MESSAGE_CLASS = 0x001A001E; // Message Class
        public const int PR_MESSAGE_DELIVERY_TIME = 0x0E060040; // Time Message Delivered
        public const int PR_SENT_REPRESENTING_ADDRTYPE = 0x0064001E;	// Address Type
        public const int PR_SENT_REPRESENTING_EMAIL_ADDRESS = 0x0065001E;	// Email Address
        public const int PR_SENT_REPRESENTING_NAME = 0x0042001E; // Display Name
        public const int PR_EMAIL_ADDRESS = 0x3003001E;	// Email Address
        public const int PR_DISPLAY_CC = 0x0E03001E;	// Display Cc
        public const int PR_RECIPIENT_TYPE = 0x0C150003; // Recipient TO/CC/BCC
        public const int PR_DISPLAY_NAME = 0x3001001E;	// Display Name
        public const int PR_MESSAGE_FLAGS = 0x0E070003; // Message status
        public const int PR_IMPORTANCE = 0x00170003; // Importance
        /// <summary>
        /// Type 0x0102 marks binary values, 0x000D object tables, 0x0003 32-bit integers and 0x0040
        /// times.
        /// </summary>
        public const int PR_ENTRYID = 0x0FFF0102;
        public const int PR_STORE_ENTRYID = 0x0FFB0102;  // Entry ID of the message store
        public const int PR_LONGTERM_ENTRYID_FROM_TABLE = 0x66700102;
        public const int PR_ATTACH_FILENAME = 0x3704001E; // Attachment Filename
        public const int PR_FLAG_STATUS = 0x10900003;	// Message Flag Status
        public const int PR_MESSAGE_ATTACHMENTS = 0x0E13000D;
        public const int PR_MESSAGE_SIZE = 0x0E080003;	 // Message Size

        public const int PR_MESSAGE_RECIPIENTS = 0x0E12000D; // Message recipients table
        public const int PR_LAST_VERB_EXECUTED = 0x10810003;  // Reply (102) Reply-to-all (103) Forward (104)
        public const int PR_BODY = 0x1000001E;	// Body
        public const int PR_ADDRTYPE = 0x3002001E; // Address Type

        public const int PR_RCVD_REPRESENTING_ADDRTYPE = 0x0077001E;	// Address Type
        public const int PR_RCVD_REPRESENTING_NAME = 0x0044001E;	// Display Name
        public const int PR_RCVD_REPRESENTING_EMAIL_ADDRESS = 0x0078001E;	// Email Address
        public const int PR_FLAG_COLOR = 0x10950003;	// Message Flag Color

        public const int PR_CONVERSATION_TOPIC = 0x0070001E;
        public const int PR_CONVERSATION_INDEX = 0x00710102;

        /// <summary>
        /// The low-word type code used by the time tags, as in PR_MESSAGE_DELIVERY_TIME.
        /// </summary>
        public const int PT_SYSTIME = 0x40;	// System time

        // PR_TRANSPORT_MESSAGE_HEADERS
        public const int PR_TRANSPORT_MESSAGE_HEADERS = 0x007D001E;
    }
}
