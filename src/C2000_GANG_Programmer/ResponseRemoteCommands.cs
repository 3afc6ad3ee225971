namespace C2000_GANG_Programmer
{
    public static class ResponseRemoteCommands
    {
        /// <summary>
        /// The first byte of a reply tells the outcome; DATA_INPROGRESS means keep polling until
        /// ACK, NAK or CMD_FAILED.
        /// </summary>
        public const int DATA_ACK = 0x90;	// response to remote command - special memory read / accepted and finished
        public const int DATA_NAK = 0xa0;	// response to remote command - special memory read / not accepted
        public const int DATA_INPROGRESS = 0xb0;	// response to remote command - special memory read / accepted and running
        public const int DATA_PROMPT = 0x3e;	// response to remote command - special memory read / accepted and running
        public const int CMD_FAILED = 0x70;	// response to remote command - special memory read / accepted and running
        /// <summary>
        /// Marks command mode packets rather than a status reply.
        /// </summary>
        public const int DATA_FRAME = 0x80;	// marks a packet type for command mode communication
    }
}
