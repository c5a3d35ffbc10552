using System;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A creature's progress in 16 bits: one 2-bit field for the capture state and one per mark,
    /// each stepping 01 (S), 10 (M), 11 (L), so a large step includes the bits of the smaller ones.
    /// </summary>
    [Flags]
    public enum Flag : ushort
    {
        None = 0,

        Seen = 1,
        Captured = 2,
        ShinyCaptured = 3,

        CircleS = 1 << 2,
        CircleM = 2 << 2,
        CircleL = 3 << 2,

        TriangleS = 1 << 4,
        TriangleM = 2 << 4,
        TriangleL = 3 << 4,

        SquareS = 1 << 6,
        SquareM = 2 << 6,
        SquareL = 3 << 6,

        HeartS = 1 << 8,
        HeartM = 2 << 8,
        HeartL = 3 << 8,

        StarS = 1 << 10,
        StarM = 2 << 10,
        StarL = 3 << 10,

        RhombusS = 1 << 12,
        RhombusM = 2 << 12,
        RhombusL = 3 << 12
    }
}
