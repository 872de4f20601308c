using UnityEngine;

using System;



[System.Serializable]
public class Gd{

public int nop;
public int poff;
public bool[] tais;
public bool[] tas;
public int pgc;
public int ik;
public bool sie;
public int jf;
public bool ig_wxps_hbs; //I_Got_Weird_x_PassedHorizontal_pixelSteps_BirdballSpam -> has_birdInsiderSucceededInAbusingGameflow
public long dti;// When first time game started
public long dtv;// When last time version was checked so that saveload is unnecessary
public bool ahd;
public int bap;
public int[] bss;
public bool[] lpu;
public bool sis;// Stat Is Shown
public bool hcp; //has_creditsPageBeenDisplayed
public bool hsl;
public float pol;
public bool bs1; // Format, whether auto/swipe/tap
public bool bs2; // Graphics, whether
public bool bs3; // Beacon glow, whether
public int nfe;
public bool tut1; // got tut of how to move?
public bool tut2;
public bool tut3;
public bool hgp; //has_gameOverProtocolBeenDisplayed
public long dtl;
public long dts;
public int ts;
public long dtq;
public long dtf;
public int efm;
public int lfcta;
public int gocta;
public int srcta;
public int cdarv;// Current device array version
public string did;
public byte tur;
public byte siss; // Stat Is Shown Sort -> 0=focusorder, 1=alphabetical
public byte sps;
public byte scs;
public byte efms;
public byte odrs;
public byte iff; //Index of focus families
public bool oce;
public bool ote;

public byte pcbr;//Points collided with birds
public byte pcye;//Points collided with eggs
public byte pcij;//Points cost for ejecting jetbird

public byte fpcbr;//Finalpoints ...
public byte fpcye;
public byte fpcij;

public byte rvnaf;//reward values ...
public byte rvnac;
public byte rvsf;
public byte rvsc;
public byte rvsif;
public byte rvsic;

public byte vlf;//vouchers
public byte vgo;
public byte vsr;
public byte vna;

public short ltec;
public short ngo;// Number gameoscounter
public short offl;// overall fly length
public bool ual; //unlocked all levels

public bool sprs1;
public bool sprs2;
public bool sprs3;
}//END gameData class 
