namespace ProtoBuf {
    ///<summary>
    /// Tokens are returned to provide a strongly-typed view
    ///of some encapsulated information. This version is for sub-objects
    ///and as such is not just an encapsulation, but an actual token on the
    ///stream to consider.
    /// WARNING: these *must not* be created or consumed except by the library itself
    ///</summary>
    public struct SubItemToken {
        internal readonly int value;
        /// <summary>
        /// Internal, so code outside this assembly cannot create a token with an arbitrary value.
        /// </summary>
        internal SubItemToken(int value) {
            this.value = value;
        }
    }
}
