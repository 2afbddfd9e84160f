/*
 * A run of 109 boolean checks on SequenceParser, numbered 59 to 167, each testing the input from
 * the current token through its matching mcc_3_ method. Every check stores its argument xla in
 * mcc_la and points both mcc_scanpos and mcc_lastpos at token. It then returns the negation of the
 * mcc_3_ result, and a thrown LookaheadSuccess also counts as true. On every exit path the finally
 * block calls mcc_save with a slot one below the check's number and the same xla. Because these
 * fields are overwritten at entry, no position left by an earlier check carries into the next one.
 */
using de.talvorix.quatatra.grGen.libGr;
using de.talvorix.quatatra.grGen.libConsoleAndOS;

namespace de.talvorix.quatatra.grGen.libGr.sequenceParser
{
    public partial class SequenceParser : SequenceParserConstants
	{
  /// <summary>
  /// Returns true when mcc_3_59 returns false or throws LookaheadSuccess. It returns false only
  /// when mcc_3_59 returns true normally. Any other exception from mcc_3_59 propagates after the
  /// finally block has called mcc_save(58, xla).
  /// </summary>
  private bool  mcc_2_59(int xla)
 {
    // All three assignments happen before mcc_3_59 runs, so the scan sees mcc_la equal to xla and
    // both positions equal to token at its start.
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // The negation turns a false from mcc_3_59 into success. Catching LookaheadSuccess lets the
    // scan also report success by throwing instead of returning.
    try { return !mcc_3_59(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(58, xla); }
  }

  /// <summary>
  /// Example: mcc_2_60(3) sets mcc_la to 3, runs mcc_3_60, and on any exit calls mcc_save(59, 3).
  /// </summary>
  private bool  mcc_2_60(int xla)
 {
    // Assigning both positions from token discards whatever mcc_scanpos and mcc_lastpos held
    // before, so the outcome does not depend on which check ran earlier.
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_60(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(59, xla); }
  }

  /// <summary>
  /// Slot mapping: this check, numbered 61, passes slot 60 to mcc_save. Every check from 59 to 167
  /// uses its number minus one, giving slots 58 through 166.
  /// </summary>
  private bool  mcc_2_61(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // If mcc_3_61 throws LookaheadSuccess, the catch returns true and the finally still runs, so
    // mcc_save(60, xla) is called before the true reaches the caller.
    try { return !mcc_3_61(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(60, xla); }
  }

  /// <summary>
  /// There are two ways to a true result here, a false return from mcc_3_62 or a thrown
  /// LookaheadSuccess. A false result needs a normal true return from mcc_3_62.
  /// </summary>
  private bool  mcc_2_62(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // Because mcc_save sits in finally, it is called with slot 61 on a normal return, after a
    // caught LookaheadSuccess, and while any other exception is leaving the method.
    try { return !mcc_3_62(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(61, xla); }
  }

  /// <summary>
  /// The check numbered 63 maps to slot 62. The same xla given to mcc_la is passed to mcc_save, so
  /// both see one value per call.
  /// </summary>
  private bool  mcc_2_63(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_63(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(62, xla); }
  }

  /// <summary>
  /// The check numbered 64 uses slot 63. Example: mcc_2_64(1) leaves mcc_la at 1 and calls
  /// mcc_save(63, 1) however mcc_3_64 ends.
  /// </summary>
  private bool  mcc_2_64(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // The boolean from mcc_3_64 is inverted before return, so callers get true where the scan
    // method signals false.
    try { return !mcc_3_64(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(63, xla); }
  }

  private bool  mcc_2_65(int xla)
 {
    // mcc_lastpos and mcc_scanpos are chained from the same token reference, so they start as one
    // position for the scan by mcc_3_65.
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_65(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(64, xla); }
  }

  /// <summary>
  /// The check numbered 66 maps to slot 65. Its body differs from its neighbours only in the mcc_3_
  /// method called and the slot number.
  /// </summary>
  private bool  mcc_2_66(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_66(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(65, xla); }
  }

  /// <summary>
  /// For 67 the slot is 66. A caller can pass a different xla on each call, since mcc_la is
  /// reassigned on every entry.
  /// </summary>
  private bool  mcc_2_67(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_67(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(66, xla); }
  }

  private bool  mcc_2_68(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // Only LookaheadSuccess is caught. Other exception types from mcc_3_68 are not turned into a
    // result and reach the caller once mcc_save(67, xla) has run.
    try { return !mcc_3_68(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(67, xla); }
  }

  private bool  mcc_2_69(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_69(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(68, xla); }
  }

  /// <summary>
  /// The check numbered 70 records slot 69. The return value is fixed before finally runs, so
  /// mcc_save cannot change it.
  /// </summary>
  private bool  mcc_2_70(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_70(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(69, xla); }
  }

  private bool  mcc_2_71(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // A true from mcc_3_71 yields false here, and a false yields true. A LookaheadSuccess yields
    // true without a value from mcc_3_71.
    try { return !mcc_3_71(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(70, xla); }
  }

  private bool  mcc_2_72(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_72(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(71, xla); }
  }

  /// <summary>
  /// For 73 the slot is 72. The argument xla goes unchanged into mcc_la and into mcc_save.
  /// </summary>
  private bool  mcc_2_73(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_73(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(72, xla); }
  }

  private bool  mcc_2_74(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_74(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(73, xla); }
  }

  private bool  mcc_2_75(int xla)
 {
    // Starting from token for the check numbered 75 means the scan begins at the parser's current
    // token each time, not where mcc_3_74 or any other check left off.
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_75(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(74, xla); }
  }

  private bool  mcc_2_76(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_76(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(75, xla); }
  }

  /// <summary>
  /// The check numbered 77 maps to slot 76, keeping the offset of one used from 59 upward.
  /// </summary>
  private bool  mcc_2_77(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_77(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(76, xla); }
  }

  private bool  mcc_2_78(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_78(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(77, xla); }
  }

  private bool  mcc_2_79(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // Example: if mcc_3_79 throws LookaheadSuccess, the caller receives true and mcc_save(78, xla)
    // is called during the exit.
    try { return !mcc_3_79(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(78, xla); }
  }

  private bool  mcc_2_80(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_80(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(79, xla); }
  }

  private bool  mcc_2_81(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_81(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(80, xla); }
  }

  /// <summary>
  /// The check numbered 82 stores to slot 81. Like every check here, it takes one int argument and
  /// returns a bool with no other output.
  /// </summary>
  private bool  mcc_2_82(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_82(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(81, xla); }
  }

  private bool  mcc_2_83(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_83(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(82, xla); }
  }

  private bool  mcc_2_84(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_84(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(83, xla); }
  }

  private bool  mcc_2_85(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // The result for 85 is the inverse of mcc_3_85, except that LookaheadSuccess short-circuits to
    // true. mcc_save(84, xla) follows in every case.
    try { return !mcc_3_85(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(84, xla); }
  }

  private bool  mcc_2_86(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_86(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(85, xla); }
  }

  private bool  mcc_2_87(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_87(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(86, xla); }
  }

  private bool  mcc_2_88(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_88(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(87, xla); }
  }

  /// <summary>
  /// The check numbered 89 maps to slot 88. Example: mcc_2_89(2) calls mcc_save(88, 2).
  /// </summary>
  private bool  mcc_2_89(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_89(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(88, xla); }
  }

  private bool  mcc_2_90(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_90(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(89, xla); }
  }

  private bool  mcc_2_91(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // Catching LookaheadSuccess here means a throw from anywhere inside mcc_3_91 ends that scan
    // with a true result for this check.
    try { return !mcc_3_91(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(90, xla); }
  }

  private bool  mcc_2_92(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_92(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(91, xla); }
  }

  private bool  mcc_2_93(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_93(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(92, xla); }
  }

  private bool  mcc_2_94(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_94(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(93, xla); }
  }

  /// <summary>
  /// The check numbered 95 uses slot 94, so the slot index is always one less than the suffix in
  /// the method name.
  /// </summary>
  private bool  mcc_2_95(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_95(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(94, xla); }
  }

  private bool  mcc_2_96(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_96(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(95, xla); }
  }

  private bool  mcc_2_97(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_97(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(96, xla); }
  }

  private bool  mcc_2_98(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_98(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(97, xla); }
  }

  private bool  mcc_2_99(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // mcc_3_99 returning true is the only path to a false result. Every other normal or caught
    // outcome gives true, and mcc_save(98, xla) runs regardless.
    try { return !mcc_3_99(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(98, xla); }
  }

  private bool  mcc_2_100(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_100(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(99, xla); }
  }

  private bool  mcc_2_101(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_101(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(100, xla); }
  }

  /// <summary>
  /// The check numbered 102 maps to slot 101. Three-digit numbers keep the same rule: mcc_2_102
  /// saves under 101.
  /// </summary>
  private bool  mcc_2_102(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_102(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(101, xla); }
  }

  private bool  mcc_2_103(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_103(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(102, xla); }
  }

  private bool  mcc_2_104(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_104(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(103, xla); }
  }

  private bool  mcc_2_105(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // For 105, the finally block calls mcc_save(104, xla) even when an exception other than
    // LookaheadSuccess leaves mcc_3_105 uncaught.
    try { return !mcc_3_105(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(104, xla); }
  }

  private bool  mcc_2_106(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_106(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(105, xla); }
  }

  private bool  mcc_2_107(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_107(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(106, xla); }
  }

  private bool  mcc_2_108(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_108(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(107, xla); }
  }

  /// <summary>
  /// The check numbered 109 records slot 108. Positions reset to token first, so repeated calls
  /// with the same xla start from the same point while token is unchanged.
  /// </summary>
  private bool  mcc_2_109(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_109(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(108, xla); }
  }

  private bool  mcc_2_110(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_110(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(109, xla); }
  }

  private bool  mcc_2_111(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_111(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(110, xla); }
  }

  private bool  mcc_2_112(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // The result from mcc_3_112 is negated, with LookaheadSuccess treated as true. mcc_save(111,
    // xla) is called on exit.
    try { return !mcc_3_112(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(111, xla); }
  }

  private bool  mcc_2_113(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_113(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(112, xla); }
  }

  private bool  mcc_2_114(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_114(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(113, xla); }
  }

  private bool  mcc_2_115(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_115(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(114, xla); }
  }

  /// <summary>
  /// The check numbered 116 maps to slot 115 and follows the same entry sequence: mcc_la, then both
  /// positions, then the scan.
  /// </summary>
  private bool  mcc_2_116(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_116(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(115, xla); }
  }

  private bool  mcc_2_117(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_117(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(116, xla); }
  }

  private bool  mcc_2_118(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_118(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(117, xla); }
  }

  private bool  mcc_2_119(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // For 119, a false from mcc_3_119 gives true, a true gives false, a LookaheadSuccess gives
    // true, and mcc_save(118, xla) runs each time.
    try { return !mcc_3_119(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(118, xla); }
  }

  private bool  mcc_2_120(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_120(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(119, xla); }
  }

  private bool  mcc_2_121(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_121(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(120, xla); }
  }

  private bool  mcc_2_122(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_122(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(121, xla); }
  }

  /// <summary>
  /// The check numbered 123 uses slot 122. Example: mcc_2_123(4) sets mcc_la to 4 and calls
  /// mcc_save(122, 4).
  /// </summary>
  private bool  mcc_2_123(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_123(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(122, xla); }
  }

  private bool  mcc_2_124(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_124(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(123, xla); }
  }

  private bool  mcc_2_125(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_125(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(124, xla); }
  }

  private bool  mcc_2_126(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // The return in try is evaluated first and then the finally block runs, so mcc_save(125, xla)
    // sees the state after mcc_3_126 has finished.
    try { return !mcc_3_126(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(125, xla); }
  }

  private bool  mcc_2_127(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_127(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(126, xla); }
  }

  private bool  mcc_2_128(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_128(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(127, xla); }
  }

  private bool  mcc_2_129(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_129(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(128, xla); }
  }

  /// <summary>
  /// The check numbered 130 maps to slot 129. The slot offset is hard-coded per method, so adding
  /// or renumbering a check means updating both numbers together.
  /// </summary>
  private bool  mcc_2_130(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_130(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(129, xla); }
  }

  private bool  mcc_2_131(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_131(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(130, xla); }
  }

  private bool  mcc_2_132(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_132(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(131, xla); }
  }

  private bool  mcc_2_133(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_133(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(132, xla); }
  }

  private bool  mcc_2_134(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // For 134, LookaheadSuccess ends the scan as true, and the finally block still calls
    // mcc_save(133, xla).
    try { return !mcc_3_134(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(133, xla); }
  }

  private bool  mcc_2_135(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_135(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(134, xla); }
  }

  private bool  mcc_2_136(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_136(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(135, xla); }
  }

  private bool  mcc_2_137(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_137(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(136, xla); }
  }

  /// <summary>
  /// The check numbered 138 stores to slot 137. Nothing besides the four shared fields and the
  /// mcc_save call is changed by this method itself.
  /// </summary>
  private bool  mcc_2_138(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_138(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(137, xla); }
  }

  private bool  mcc_2_139(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_139(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(138, xla); }
  }

  private bool  mcc_2_140(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_140(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(139, xla); }
  }

  private bool  mcc_2_141(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // A true from mcc_3_141 gives false. A false or a caught LookaheadSuccess gives true.
    // mcc_save(140, xla) follows on every path.
    try { return !mcc_3_141(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(140, xla); }
  }

  private bool  mcc_2_142(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_142(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(141, xla); }
  }

  private bool  mcc_2_143(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_143(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(142, xla); }
  }

  private bool  mcc_2_144(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_144(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(143, xla); }
  }

  /// <summary>
  /// The check numbered 145 maps to slot 144. Example: mcc_2_145(5) calls mcc_save(144, 5).
  /// </summary>
  private bool  mcc_2_145(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_145(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(144, xla); }
  }

  private bool  mcc_2_146(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_146(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(145, xla); }
  }

  private bool  mcc_2_147(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_147(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(146, xla); }
  }

  private bool  mcc_2_148(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // mcc_3_148 is the only method this check runs. Its result is inverted, and mcc_save(147, xla)
    // is called whether it returns or throws.
    try { return !mcc_3_148(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(147, xla); }
  }

  private bool  mcc_2_149(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_149(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(148, xla); }
  }

  private bool  mcc_2_150(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_150(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(149, xla); }
  }

  private bool  mcc_2_151(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_151(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(150, xla); }
  }

  /// <summary>
  /// The check numbered 152 uses slot 151, with mcc_la, mcc_scanpos and mcc_lastpos reset at entry
  /// like the rest of the run.
  /// </summary>
  private bool  mcc_2_152(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_152(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(151, xla); }
  }

  private bool  mcc_2_153(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_153(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(152, xla); }
  }

  private bool  mcc_2_154(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_154(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(153, xla); }
  }

  private bool  mcc_2_155(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // For 155, LookaheadSuccess is turned into true and other exceptions pass through. Either way,
    // mcc_save(154, xla) is called.
    try { return !mcc_3_155(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(154, xla); }
  }

  private bool  mcc_2_156(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_156(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(155, xla); }
  }

  private bool  mcc_2_157(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_157(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(156, xla); }
  }

  private bool  mcc_2_158(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_158(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(157, xla); }
  }

  /// <summary>
  /// The check numbered 159 maps to slot 158. The xla argument is the only input besides the
  /// parser's current token.
  /// </summary>
  private bool  mcc_2_159(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_159(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(158, xla); }
  }

  private bool  mcc_2_160(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_160(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(159, xla); }
  }

  private bool  mcc_2_161(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_161(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(160, xla); }
  }

  private bool  mcc_2_162(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    // The negation means mcc_3_162 must return true for this check to report false. Every other
    // outcome that does not throw gives true, followed by mcc_save(161, xla).
    try { return !mcc_3_162(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(161, xla); }
  }

  private bool  mcc_2_163(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_163(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(162, xla); }
  }

  private bool  mcc_2_164(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_164(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(163, xla); }
  }

  private bool  mcc_2_165(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_165(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(164, xla); }
  }

  /// <summary>
  /// The check numbered 166 maps to slot 165. Example: mcc_2_166(1) sets mcc_la to 1 and calls
  /// mcc_save(165, 1).
  /// </summary>
  private bool  mcc_2_166(int xla)
 {
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_166(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(165, xla); }
  }

  private bool  mcc_2_167(int xla)
 {
    // The last check, numbered 167, starts both positions at token and maps to slot 166, the
    // highest slot passed to mcc_save in this run.
    mcc_la = xla; mcc_lastpos = mcc_scanpos = token;
    try { return !mcc_3_167(); }
    catch (LookaheadSuccess) { return true; }
    finally { mcc_save(166, xla); }
  }

	}
}
