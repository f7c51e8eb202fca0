/*
 * Carries the reply to an input request: the result and a repeat flag.
 */
using System;

namespace Melrezo.SynthesizerUI
{
    public class InputRequestReplyArgs : EventArgs
    {
        public InputRequestResult Result { get; set; }
        public bool Repeat { get; set; }
    }
}
