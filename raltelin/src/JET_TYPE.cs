// VERTICAL_JET: a jet straight on an outfall pipe; JET_TYPE_ON_RISER: a jet on a riser.
internal enum JET_TYPE { VERTICAL_JET, JET_TYPE_ON_RISER }
