/*
 * One fish-log record handed to ReceptFishLog in a list: a Date plus fifteen int fields, twelve of
 * them numbered AtmAta0 through AtmAta11.
 */
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public struct FishLogData
    {
        public DateTime Date;
        public int TideX;
        public int FishM;
        public int Atm2mf;
        public int AtmAta0;
        public int AtmAta1;
        public int AtmAta2;
        public int AtmAta3;
        public int AtmAta4;
        public int AtmAta5;
        public int AtmAta6;
        public int AtmAta7;
        public int AtmAta8;
        public int AtmAta9;
        public int AtmAta10;
        public int AtmAta11;
    }
}
