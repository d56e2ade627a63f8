/*
 * Fills the float array notas and the array largoStar with fixed data; the easy method does
 * nothing but assign constants. Rows 0 to 225 of notas each get five columns: column 0 rises
 * strictly from 3.40625 to 141.1875, column 1 is an integer from 1 to 4, column 2 is either 0 or a
 * positive value, column 3 is a 0/1 flag, and column 4 is 0 throughout. Row 226 gets -1 in column
 * 0 only. The seven largoStar entries equal, in order, the lengths of the seven runs of
 * consecutive rows whose column 3 is 1, so the two arrays must be edited together.
 */
using UnityEngine;

public partial class S2 : MonoBehaviour {

	/// <summary>
	/// Assigns constants only: it reads no input, allocates nothing and calls nothing, so running
	/// it twice leaves the same contents. notas must already exist with at least 227 rows and 5
	/// columns, and largoStar with at least 7 slots. A null field makes C# throw
	/// NullReferenceException. A shorter array makes it throw IndexOutOfRangeException at the first
	/// write out of range, and the earlier rows stay written. Rows past 226, columns past 4 and
	/// largoStar slots past 6 are not touched, so they keep whatever they held before the call.
	/// </summary>
	public void easy () {
		// Each row is written as a block of five assignments in column order. Column 0 values are
		// multiples of 1/32 (here 3.40625 = 109/32) and increase from row to row with no repeats,
		// so row order and column-0 order agree. A new row must go at the index where its column-0
		// value fits, and every later row index shifts by one.
		notas [0, 0] = 3.40625f;
		// In this data, column 1 takes only the values 1, 2, 3 and 4. The same value can repeat in
		// neighbouring rows, as in rows 7 and 8, which are both 3.
		notas [0, 1] = 2;
		// Column 2 is 0 in most rows. Where it is positive it is also a multiple of 1/32, ranging
		// here from 0.4375 (row 141) to 5.375 (row 225).
		notas [0, 2] = 0;
		// Column 3 is 0 or 1. It is 0 here and stays 0 until row 20, where the first run of 1s
		// begins.
		notas [0, 3] = 0;
		// Column 4 is set to 0 in every row from 0 to 225; no row in this data uses another value
		// there.
		notas [0, 4] = 0;
		
		// Consecutive rows whose column 2 is 0 sit close together: row 1 follows row 0 by 3.8125 -
		// 3.40625 = 0.40625, that is 13/32.
		notas [1, 0] = 3.8125f;
		notas [1, 1] = 1;
		notas [1, 2] = 0;
		notas [1, 3] = 0;
		notas [1, 4] = 0;
		
		// Row 2 is the first with a positive column 2. In the rows traced here, column 0 plus
		// column 2 stays below the next row's column 0: 4.25 + 0.6875 = 4.9375, and row 3 starts
		// at 5.125. The gap after such rows is wider than the usual step of about 0.4375.
		notas [2, 0] = 4.25f;
		notas [2, 1] = 3;
		notas [2, 2] = 0.6875f;
		notas [2, 3] = 0;
		notas [2, 4] = 0;
		
		notas [3, 0] = 5.125f;
		notas [3, 1] = 2;
		notas [3, 2] = 0;
		notas [3, 3] = 0;
		notas [3, 4] = 0;
		
		notas [4, 0] = 5.59375f;
		notas [4, 1] = 3;
		notas [4, 2] = 0;
		notas [4, 3] = 0;
		notas [4, 4] = 0;
		
		notas [5, 0] = 6.03125f;
		notas [5, 1] = 4;
		notas [5, 2] = 0;
		notas [5, 3] = 0;
		notas [5, 4] = 0;
		
		notas [6, 0] = 6.5f;
		notas [6, 1] = 1;
		notas [6, 2] = 0;
		notas [6, 3] = 0;
		notas [6, 4] = 0;
		
		notas [7, 0] = 6.9375f;
		notas [7, 1] = 3;
		notas [7, 2] = 0;
		notas [7, 3] = 0;
		notas [7, 4] = 0;
		
		notas [8, 0] = 7.34375f;
		notas [8, 1] = 3;
		notas [8, 2] = 0;
		notas [8, 3] = 0;
		notas [8, 4] = 0;
		
		notas [9, 0] = 7.8125f;
		notas [9, 1] = 4;
		notas [9, 2] = 0.5625f;
		notas [9, 3] = 0;
		notas [9, 4] = 0;
		
		notas [10, 0] = 8.71875f;
		notas [10, 1] = 2;
		notas [10, 2] = 0;
		notas [10, 3] = 0;
		notas [10, 4] = 0;
		
		notas [11, 0] = 9.15625f;
		notas [11, 1] = 3;
		notas [11, 2] = 0;
		notas [11, 3] = 0;
		notas [11, 4] = 0;
		
		notas [12, 0] = 9.59375f;
		notas [12, 1] = 1;
		notas [12, 2] = 0.75f;
		notas [12, 3] = 0;
		notas [12, 4] = 0;
		
		notas [13, 0] = 10.53125f;
		notas [13, 1] = 2;
		notas [13, 2] = 0;
		notas [13, 3] = 0;
		notas [13, 4] = 0;
		
		notas [14, 0] = 10.9375f;
		notas [14, 1] = 1;
		notas [14, 2] = 0;
		notas [14, 3] = 0;
		notas [14, 4] = 0;
		
		notas [15, 0] = 11.375f;
		notas [15, 1] = 3;
		notas [15, 2] = 0.6875f;
		notas [15, 3] = 0;
		notas [15, 4] = 0;
		
		notas [16, 0] = 12.3125f;
		notas [16, 1] = 2;
		notas [16, 2] = 0;
		notas [16, 3] = 0;
		notas [16, 4] = 0;
		
		notas [17, 0] = 12.71875f;
		notas [17, 1] = 3;
		notas [17, 2] = 0;
		notas [17, 3] = 0;
		notas [17, 4] = 0;
		
		notas [18, 0] = 13.15625f;
		notas [18, 1] = 4;
		notas [18, 2] = 0;
		notas [18, 3] = 0;
		notas [18, 4] = 0;
		
		notas [19, 0] = 13.59375f;
		notas [19, 1] = 2;
		notas [19, 2] = 0;
		notas [19, 3] = 0;
		notas [19, 4] = 0;
		
		// Rows 20 to 25 form the first run with column 3 set to 1: six consecutive rows, matching
		// largoStar[0] = 6. Adding or removing a flagged row inside this run changes its length
		// and needs largoStar[0] changed to match.
		notas [20, 0] = 14.0625f;
		notas [20, 1] = 3;
		notas [20, 2] = 0;
		notas [20, 3] = 1;
		notas [20, 4] = 0;
		
		notas [21, 0] = 14.46875f;
		notas [21, 1] = 2;
		notas [21, 2] = 0;
		notas [21, 3] = 1;
		notas [21, 4] = 0;
		
		notas [22, 0] = 14.9375f;
		notas [22, 1] = 1;
		notas [22, 2] = 0.6875f;
		notas [22, 3] = 1;
		notas [22, 4] = 0;
		
		notas [23, 0] = 15.84375f;
		notas [23, 1] = 2;
		notas [23, 2] = 0;
		notas [23, 3] = 1;
		notas [23, 4] = 0;
		
		notas [24, 0] = 16.25f;
		notas [24, 1] = 3;
		notas [24, 2] = 0;
		notas [24, 3] = 1;
		notas [24, 4] = 0;
		
		notas [25, 0] = 16.71875f;
		notas [25, 1] = 1;
		notas [25, 2] = 0.5625f;
		notas [25, 3] = 1;
		notas [25, 4] = 0;
		
		// Row 26 sets column 3 back to 0, which closes the first run; rows 19 and 26 bound it on
		// either side.
		notas [26, 0] = 17.5625f;
		notas [26, 1] = 3;
		notas [26, 2] = 0;
		notas [26, 3] = 0;
		notas [26, 4] = 0;
		
		notas [27, 0] = 18.03125f;
		notas [27, 1] = 3;
		notas [27, 2] = 0;
		notas [27, 3] = 0;
		notas [27, 4] = 0;
		
		notas [28, 0] = 18.5f;
		notas [28, 1] = 4;
		notas [28, 2] = 0.65625f;
		notas [28, 3] = 0;
		notas [28, 4] = 0;
		
		notas [29, 0] = 19.375f;
		notas [29, 1] = 2;
		notas [29, 2] = 0;
		notas [29, 3] = 0;
		notas [29, 4] = 0;
		
		notas [30, 0] = 19.78125f;
		notas [30, 1] = 3;
		notas [30, 2] = 0;
		notas [30, 3] = 0;
		notas [30, 4] = 0;
		
		notas [31, 0] = 20.25f;
		notas [31, 1] = 2;
		notas [31, 2] = 0;
		notas [31, 3] = 0;
		notas [31, 4] = 0;
		
		notas [32, 0] = 20.71875f;
		notas [32, 1] = 1;
		notas [32, 2] = 0;
		notas [32, 3] = 0;
		notas [32, 4] = 0;
		
		notas [33, 0] = 21.125f;
		notas [33, 1] = 3;
		notas [33, 2] = 0;
		notas [33, 3] = 0;
		notas [33, 4] = 0;
		
		notas [34, 0] = 21.5625f;
		notas [34, 1] = 3;
		notas [34, 2] = 0;
		notas [34, 3] = 0;
		notas [34, 4] = 0;
		
		notas [35, 0] = 22f;
		notas [35, 1] = 4;
		notas [35, 2] = 0.71875f;
		notas [35, 3] = 0;
		notas [35, 4] = 0;
		
		notas [36, 0] = 22.9375f;
		notas [36, 1] = 2;
		notas [36, 2] = 0;
		notas [36, 3] = 0;
		notas [36, 4] = 0;
		
		notas [37, 0] = 23.34375f;
		notas [37, 1] = 3;
		notas [37, 2] = 0;
		notas [37, 3] = 0;
		notas [37, 4] = 0;
		
		notas [38, 0] = 23.8125f;
		notas [38, 1] = 2;
		notas [38, 2] = 0;
		notas [38, 3] = 0;
		notas [38, 4] = 0;
		
		notas [39, 0] = 24.25f;
		notas [39, 1] = 1;
		notas [39, 2] = 0;
		notas [39, 3] = 0;
		notas [39, 4] = 0;
		
		notas [40, 0] = 24.71875f;
		notas [40, 1] = 3;
		notas [40, 2] = 0;
		notas [40, 3] = 0;
		notas [40, 4] = 0;
		
		notas [41, 0] = 25.15625f;
		notas [41, 1] = 4;
		notas [41, 2] = 0;
		notas [41, 3] = 0;
		notas [41, 4] = 0;
		// Rows 41 and 42 both have column 1 at 4 and are 0.4375 apart in column 0 (25.59375 -
		// 25.15625).
		notas [42, 0] = 25.59375f;
		notas [42, 1] = 4;
		notas [42, 2] = 0.6875f;
		notas [42, 3] = 0;
		notas [42, 4] = 0;
		
		notas [43, 0] = 26.46875f;
		notas [43, 1] = 2;
		notas [43, 2] = 0;
		notas [43, 3] = 0;
		notas [43, 4] = 0;
		
		notas [44, 0] = 26.9375f;
		notas [44, 1] = 3;
		notas [44, 2] = 0;
		notas [44, 3] = 0;
		notas [44, 4] = 0;
		
		notas [45, 0] = 27.34375f;
		notas [45, 1] = 2;
		notas [45, 2] = 0.8125f;
		notas [45, 3] = 0;
		notas [45, 4] = 0;
		
		// Rows 46 to 50 form the second flagged run, five rows long, the value written to
		// largoStar[1]; rows 45 and 51 have column 3 at 0. Rows 45 to 47 each carry a positive
		// column 2. For example, row 46 gives 28.3125 + 0.6875 = 29.0, before row 47 at 29.15625.
		notas [46, 0] = 28.3125f;
		notas [46, 1] = 3;
		notas [46, 2] = 0.6875f;
		notas [46, 3] = 1;
		notas [46, 4] = 0;
		
		notas [47, 0] = 29.15625f;
		notas [47, 1] = 4;
		notas [47, 2] = 0.6875f;
		notas [47, 3] = 1;
		notas [47, 4] = 0;
		
		notas [48, 0] = 30.0625f;
		notas [48, 1] = 2;
		notas [48, 2] = 0;
		notas [48, 3] = 1;
		notas [48, 4] = 0;
		
		notas [49, 0] = 30.46875f;
		notas [49, 1] = 3;
		notas [49, 2] = 0;
		notas [49, 3] = 1;
		notas [49, 4] = 0;
		
		notas [50, 0] = 30.90625f;
		notas [50, 1] = 4;
		notas [50, 2] = 0.5625f;
		notas [50, 3] = 1;
		notas [50, 4] = 0;
		
		notas [51, 0] = 31.8125f;
		notas [51, 1] = 3;
		notas [51, 2] = 0;
		notas [51, 3] = 0;
		notas [51, 4] = 0;
		
		notas [52, 0] = 32.25f;
		notas [52, 1] = 3;
		notas [52, 2] = 0;
		notas [52, 3] = 0;
		notas [52, 4] = 0;
		
		notas [53, 0] = 32.6875f;
		notas [53, 1] = 4;
		notas [53, 2] = 0.6875f;
		notas [53, 3] = 0;
		notas [53, 4] = 0;
		
		notas [54, 0] = 33.625f;
		notas [54, 1] = 2;
		notas [54, 2] = 0;
		notas [54, 3] = 0;
		notas [54, 4] = 0;
		
		notas [55, 0] = 34.03125f;
		notas [55, 1] = 3;
		notas [55, 2] = 0;
		notas [55, 3] = 0;
		notas [55, 4] = 0;
		
		notas [56, 0] = 34.46875f;
		notas [56, 1] = 2;
		notas [56, 2] = 0.6875f;
		notas [56, 3] = 0;
		notas [56, 4] = 0;
		
		notas [57, 0] = 35.375f;
		notas [57, 1] = 3;
		notas [57, 2] = 0.78125f;
		notas [57, 3] = 0;
		notas [57, 4] = 0;
		
		notas [58, 0] = 36.28125f;
		notas [58, 1] = 4;
		notas [58, 2] = 0.6875f;
		notas [58, 3] = 0;
		notas [58, 4] = 0;
		
		notas [59, 0] = 37.1875f;
		notas [59, 1] = 2;
		notas [59, 2] = 0;
		notas [59, 3] = 0;
		notas [59, 4] = 0;
		
		notas [60, 0] = 37.59375f;
		notas [60, 1] = 3;
		notas [60, 2] = 0;
		notas [60, 3] = 0;
		notas [60, 4] = 0;
		
		// Row 61 has the largest column-2 value before row 123: 2.28125 = 73/32. It reaches
		// 38.0625 + 2.28125 = 40.34375, and the next row is placed at 40.65625, so column 0 jumps
		// by 2.59375 from row 61 to row 62.
		notas [61, 0] = 38.0625f;
		notas [61, 1] = 3;
		notas [61, 2] = 2.28125f;
		notas [61, 3] = 0;
		notas [61, 4] = 0;
		
		notas [62, 0] = 40.65625f;
		notas [62, 1] = 1;
		notas [62, 2] = 0;
		notas [62, 3] = 0;
		notas [62, 4] = 0;
		
		notas [63, 0] = 41.125f;
		notas [63, 1] = 2;
		notas [63, 2] = 0;
		notas [63, 3] = 0;
		notas [63, 4] = 0;
		
		notas [64, 0] = 41.5625f;
		notas [64, 1] = 3;
		notas [64, 2] = 0.6875f;
		notas [64, 3] = 0;
		notas [64, 4] = 0;
		
		notas [65, 0] = 42.5f;
		notas [65, 1] = 2;
		notas [65, 2] = 0;
		notas [65, 3] = 0;
		notas [65, 4] = 0;
		
		notas [66, 0] = 42.875f;
		notas [66, 1] = 4;
		notas [66, 2] = 0;
		notas [66, 3] = 0;
		notas [66, 4] = 0;
		
		notas [67, 0] = 43.375f;
		notas [67, 1] = 4;
		notas [67, 2] = 0;
		notas [67, 3] = 0;
		notas [67, 4] = 0;
		
		notas [68, 0] = 43.84375f;
		notas [68, 1] = 2;
		notas [68, 2] = 0;
		notas [68, 3] = 0;
		notas [68, 4] = 0;
		
		// Rows 69 to 74 form the third flagged run, six rows long, matching largoStar[2] = 6; rows
		// 68 and 75 are unflagged.
		notas [69, 0] = 44.28125f;
		notas [69, 1] = 3;
		notas [69, 2] = 0;
		notas [69, 3] = 1;
		notas [69, 4] = 0;
		
		notas [70, 0] = 44.6875f;
		notas [70, 1] = 3;
		notas [70, 2] = 0;
		notas [70, 3] = 1;
		notas [70, 4] = 0;
		
		notas [71, 0] = 45.15625f;
		notas [71, 1] = 4;
		notas [71, 2] = 0.65625f;
		notas [71, 3] = 1;
		notas [71, 4] = 0;
		
		notas [72, 0] = 46.0625f;
		notas [72, 1] = 2;
		notas [72, 2] = 0;
		notas [72, 3] = 1;
		notas [72, 4] = 0;
		
		notas [73, 0] = 46.5f;
		notas [73, 1] = 3;
		notas [73, 2] = 0;
		notas [73, 3] = 1;
		notas [73, 4] = 0;
		
		notas [74, 0] = 46.9375f;
		notas [74, 1] = 1;
		notas [74, 2] = 0.5625f;
		notas [74, 3] = 1;
		notas [74, 4] = 0;
		
		notas [75, 0] = 47.84375f;
		notas [75, 1] = 2;
		notas [75, 2] = 0;
		notas [75, 3] = 0;
		notas [75, 4] = 0;
		
		notas [76, 0] = 48.25f;
		notas [76, 1] = 1;
		notas [76, 2] = 0;
		notas [76, 3] = 0;
		notas [76, 4] = 0;
		
		notas [77, 0] = 48.65625f;
		notas [77, 1] = 3;
		notas [77, 2] = 0.71875f;
		notas [77, 3] = 0;
		notas [77, 4] = 0;
		
		notas [78, 0] = 49.59375f;
		notas [78, 1] = 2;
		notas [78, 2] = 0;
		notas [78, 3] = 0;
		notas [78, 4] = 0;
		
		notas [79, 0] = 50f;
		notas [79, 1] = 4;
		notas [79, 2] = 0;
		notas [79, 3] = 0;
		notas [79, 4] = 0;
		
		notas [80, 0] = 50.4375f;
		notas [80, 1] = 4;
		notas [80, 2] = 0;
		notas [80, 3] = 0;
		notas [80, 4] = 0;
		
		notas [81, 0] = 50.90625f;
		notas [81, 1] = 2;
		notas [81, 2] = 0;
		notas [81, 3] = 0;
		notas [81, 4] = 0;
		
		notas [82, 0] = 51.375f;
		notas [82, 1] = 4;
		notas [82, 2] = 0;
		notas [82, 3] = 0;
		notas [82, 4] = 0;
		
		notas [83, 0] = 51.8125f;
		notas [83, 1] = 3;
		notas [83, 2] = 0;
		notas [83, 3] = 0;
		notas [83, 4] = 0;
		
		notas [84, 0] = 52.28125f;
		notas [84, 1] = 3;
		notas [84, 2] = 0.59375f;
		notas [84, 3] = 0;
		notas [84, 4] = 0;
		
		notas [85, 0] = 53.125f;
		notas [85, 1] = 2;
		notas [85, 2] = 0;
		notas [85, 3] = 0;
		notas [85, 4] = 0;
		
		notas [86, 0] = 53.5625f;
		notas [86, 1] = 3;
		notas [86, 2] = 0;
		notas [86, 3] = 0;
		notas [86, 4] = 0;
		
		notas [87, 0] = 54.03125f;
		notas [87, 1] = 1;
		notas [87, 2] = 0.5625f;
		notas [87, 3] = 0;
		notas [87, 4] = 0;
		
		notas [88, 0] = 54.9375f;
		notas [88, 1] = 3;
		notas [88, 2] = 0;
		notas [88, 3] = 0;
		notas [88, 4] = 0;
		
		notas [89, 0] = 55.375f;
		notas [89, 1] = 3;
		notas [89, 2] = 0;
		notas [89, 3] = 0;
		notas [89, 4] = 0;
		
		notas [90, 0] = 55.8125f;
		notas [90, 1] = 4;
		notas [90, 2] = 0.6875f;
		notas [90, 3] = 0;
		notas [90, 4] = 0;
		
		notas [91, 0] = 56.75f;
		notas [91, 1] = 2;
		notas [91, 2] = 0;
		notas [91, 3] = 0;
		notas [91, 4] = 0;
		
		notas [92, 0] = 57.09375f;
		notas [92, 1] = 3;
		notas [92, 2] = 0;
		notas [92, 3] = 0;
		notas [92, 4] = 0;
		
		notas [93, 0] = 57.5625f;
		notas [93, 1] = 2;
		notas [93, 2] = 0;
		notas [93, 3] = 0;
		notas [93, 4] = 0;
		
		notas [94, 0] = 58.03125f;
		notas [94, 1] = 1;
		notas [94, 2] = 0;
		notas [94, 3] = 0;
		notas [94, 4] = 0;
		
		notas [95, 0] = 58.5f;
		notas [95, 1] = 3;
		notas [95, 2] = 0;
		notas [95, 3] = 0;
		notas [95, 4] = 0;
		
		notas [96, 0] = 58.9375f;
		notas [96, 1] = 3;
		notas [96, 2] = 0;
		notas [96, 3] = 0;
		notas [96, 4] = 0;
		
		notas [97, 0] = 59.375f;
		notas [97, 1] = 4;
		notas [97, 2] = 0.65625f;
		notas [97, 3] = 0;
		notas [97, 4] = 0;
		
		notas [98, 0] = 60.28125f;
		notas [98, 1] = 2;
		notas [98, 2] = 0;
		notas [98, 3] = 0;
		notas [98, 4] = 0;
		
		notas [99, 0] = 60.65625f;
		notas [99, 1] = 3;
		notas [99, 2] = 0;
		notas [99, 3] = 0;
		notas [99, 4] = 0;
		
		notas [100, 0] = 61.125f;
		notas [100, 1] = 1;
		notas [100, 2] = 0;
		notas [100, 3] = 0;
		notas [100, 4] = 0;
		
		notas [101, 0] = 61.625f;
		notas [101, 1] = 1;
		notas [101, 2] = 0;
		notas [101, 3] = 0;
		notas [101, 4] = 0;
		
		// Rows 102 to 107 form the fourth flagged run, six rows long, matching largoStar[3] = 6;
		// rows 101 and 108 are unflagged.
		notas [102, 0] = 62.0625f;
		notas [102, 1] = 3;
		notas [102, 2] = 0;
		notas [102, 3] = 1;
		notas [102, 4] = 0;
		
		notas [103, 0] = 62.46875f;
		notas [103, 1] = 3;
		notas [103, 2] = 0;
		notas [103, 3] = 1;
		notas [103, 4] = 0;
		
		notas [104, 0] = 62.90625f;
		notas [104, 1] = 4;
		notas [104, 2] = 0.6875f;
		notas [104, 3] = 1;
		notas [104, 4] = 0;
		
		notas [105, 0] = 63.84375f;
		notas [105, 1] = 2;
		notas [105, 2] = 0;
		notas [105, 3] = 1;
		notas [105, 4] = 0;
		
		notas [106, 0] = 64.25f;
		notas [106, 1] = 3;
		notas [106, 2] = 0;
		notas [106, 3] = 1;
		notas [106, 4] = 0;
		
		notas [107, 0] = 64.6875f;
		notas [107, 1] = 2;
		notas [107, 2] = 0.75f;
		notas [107, 3] = 1;
		notas [107, 4] = 0;
		
		notas [108, 0] = 65.5625f;
		notas [108, 1] = 3;
		notas [108, 2] = 0.8125f;
		notas [108, 3] = 0;
		notas [108, 4] = 0;
		
		notas [109, 0] = 66.5f;
		notas [109, 1] = 4;
		notas [109, 2] = 0.65625f;
		notas [109, 3] = 0;
		notas [109, 4] = 0;
		
		notas [110, 0] = 67.40625f;
		notas [110, 1] = 2;
		notas [110, 2] = 0;
		notas [110, 3] = 0;
		notas [110, 4] = 0;
		
		notas [111, 0] = 67.78125f;
		notas [111, 1] = 3;
		notas [111, 2] = 0;
		notas [111, 3] = 0;
		notas [111, 4] = 0;
		
		notas [112, 0] = 68.25f;
		notas [112, 1] = 4;
		notas [112, 2] = 0.5625f;
		notas [112, 3] = 0;
		notas [112, 4] = 0;
		
		notas [113, 0] = 69.15625f;
		notas [113, 1] = 3;
		notas [113, 2] = 0;
		notas [113, 3] = 0;
		notas [113, 4] = 0;
		
		notas [114, 0] = 69.59375f;
		notas [114, 1] = 3;
		notas [114, 2] = 0;
		notas [114, 3] = 0;
		notas [114, 4] = 0;
		
		notas [115, 0] = 70.03125f;
		notas [115, 1] = 4;
		notas [115, 2] = 0.65625f;
		notas [115, 3] = 0;
		notas [115, 4] = 0;
		
		notas [116, 0] = 70.9375f;
		notas [116, 1] = 2;
		notas [116, 2] = 0;
		notas [116, 3] = 0;
		notas [116, 4] = 0;
		
		notas [117, 0] = 71.375f;
		notas [117, 1] = 3;
		notas [117, 2] = 0;
		notas [117, 3] = 0;
		notas [117, 4] = 0;
		
		notas [118, 0] = 71.8125f;
		notas [118, 1] = 2;
		notas [118, 2] = 0.78125f;
		notas [118, 3] = 0;
		notas [118, 4] = 0;
		
		notas [119, 0] = 72.71875f;
		notas [119, 1] = 3;
		notas [119, 2] = 0.75f;
		notas [119, 3] = 0;
		notas [119, 4] = 0;
		
		notas [120, 0] = 73.59375f;
		notas [120, 1] = 4;
		notas [120, 2] = 0.6875f;
		notas [120, 3] = 0;
		notas [120, 4] = 0;
		
		notas [121, 0] = 74.46875f;
		notas [121, 1] = 2;
		notas [121, 2] = 0;
		notas [121, 3] = 0;
		notas [121, 4] = 0;
		
		notas [122, 0] = 74.90625f;
		notas [122, 1] = 3;
		notas [122, 2] = 0;
		notas [122, 3] = 0;
		notas [122, 4] = 0;
		
		// Rows 123 to 125 are three consecutive rows with column 2 above 1. Traced: 75.375 + 1.625
		// = 77.0, before row 124 at 77.15625; 77.15625 + 1.53125 = 78.6875, before row 125 at
		// 78.90625; 78.90625 + 1.4375 = 80.34375, before row 126 at 80.65625.
		notas [123, 0] = 75.375f;
		notas [123, 1] = 1;
		notas [123, 2] = 1.625f;
		notas [123, 3] = 0;
		notas [123, 4] = 0;
		
		notas [124, 0] = 77.15625f;
		notas [124, 1] = 2;
		notas [124, 2] = 1.53125f;
		notas [124, 3] = 0;
		notas [124, 4] = 0;
		
		notas [125, 0] = 78.90625f;
		notas [125, 1] = 4;
		notas [125, 2] = 1.4375f;
		notas [125, 3] = 0;
		notas [125, 4] = 0;
		
		// Rows 126 to 129 form the fifth flagged run, four rows long, matching largoStar[4] = 4.
		// The run starts straight after the three rows with column 2 above 1, and row 130 closes
		// it.
		notas [126, 0] = 80.65625f;
		notas [126, 1] = 3;
		notas [126, 2] = 0.6875f;
		notas [126, 3] = 1;
		notas [126, 4] = 0;
		
		notas [127, 0] = 81.65625f;
		notas [127, 1] = 2;
		notas [127, 2] = 0;
		notas [127, 3] = 1;
		notas [127, 4] = 0;
		
		notas [128, 0] = 82.03125f;
		notas [128, 1] = 3;
		notas [128, 2] = 0;
		notas [128, 3] = 1;
		notas [128, 4] = 0;
		
		notas [129, 0] = 82.5f;
		notas [129, 1] = 4;
		notas [129, 2] = 0.75f;
		notas [129, 3] = 1;
		notas [129, 4] = 0;
		
		notas [130, 0] = 83.375f;
		notas [130, 1] = 2;
		notas [130, 2] = 0;
		notas [130, 3] = 0;
		notas [130, 4] = 0;
		
		notas [131, 0] = 83.78125f;
		notas [131, 1] = 3;
		notas [131, 2] = 0;
		notas [131, 3] = 0;
		notas [131, 4] = 0;
		
		notas [132, 0] = 84.28125f;
		notas [132, 1] = 2;
		notas [132, 2] = 0;
		notas [132, 3] = 0;
		notas [132, 4] = 0;
		
		notas [133, 0] = 84.6875f;
		notas [133, 1] = 3;
		notas [133, 2] = 0;
		notas [133, 3] = 0;
		notas [133, 4] = 0;
		
		notas [134, 0] = 85.125f;
		notas [134, 1] = 4;
		notas [134, 2] = 0;
		notas [134, 3] = 0;
		notas [134, 4] = 0;
		
		notas [135, 0] = 85.59375f;
		notas [135, 1] = 3;
		notas [135, 2] = 0;
		notas [135, 3] = 0;
		notas [135, 4] = 0;
		
		notas [136, 0] = 86.0625f;
		notas [136, 1] = 2;
		notas [136, 2] = 0.875f;
		notas [136, 3] = 0;
		notas [136, 4] = 0;
		
		// Rows 136 to 141 each carry a positive column 2 and are spaced wider than the usual step.
		// For example, row 137 gives 87.125 + 0.53125 = 87.65625, before row 138 at 87.84375.
		notas [137, 0] = 87.125f;
		notas [137, 1] = 1;
		notas [137, 2] = 0.53125f;
		notas [137, 3] = 0;
		notas [137, 4] = 0;
		
		notas [138, 0] = 87.84375f;
		notas [138, 1] = 3;
		notas [138, 2] = 0.71875f;
		notas [138, 3] = 0;
		notas [138, 4] = 0;
		
		notas [139, 0] = 88.71875f;
		notas [139, 1] = 4;
		notas [139, 2] = 0.625f;
		notas [139, 3] = 0;
		notas [139, 4] = 0;
		
		notas [140, 0] = 89.59375f;
		notas [140, 1] = 1;
		notas [140, 2] = 0.90625f;
		notas [140, 3] = 0;
		notas [140, 4] = 0;
		
		notas [141, 0] = 90.65625f;
		notas [141, 1] = 2;
		notas [141, 2] = 0.4375f;
		notas [141, 3] = 0;
		notas [141, 4] = 0;
		
		notas [142, 0] = 91.375f;
		notas [142, 1] = 4;
		notas [142, 2] = 0;
		notas [142, 3] = 0;
		notas [142, 4] = 0;

		notas [143, 0] = 91.78125f;
		notas [143, 1] = 3;
		notas [143, 2] = 0;
		notas [143, 3] = 0;
		notas [143, 4] = 0;

		notas [144, 0] = 92.25f;
		notas [144, 1] = 2;
		notas [144, 2] = 0;
		notas [144, 3] = 0;
		notas [144, 4] = 0;
		
		notas [145, 0] = 92.6875f;
		notas [145, 1] = 1;
		notas [145, 2] = 0;
		notas [145, 3] = 0;
		notas [145, 4] = 0;
		
		notas [146, 0] = 93.125f;
		notas [146, 1] = 2;
		notas [146, 2] = 0.75f;
		notas [146, 3] = 0;
		notas [146, 4] = 0;
		
		notas [147, 0] = 94.125f;
		notas [147, 1] = 1;
		notas [147, 2] = 0.625f;
		notas [147, 3] = 0;
		notas [147, 4] = 0;
		
		// Row 148 is one of five rows whose column 0 is a whole number; the others are rows 35,
		// 79, 208 and 214. Every value in this data is a multiple of 1/32 well within float range,
		// so each literal, 95f included, is stored exactly with no rounding.
		notas [148, 0] = 95f;
		notas [148, 1] = 2;
		notas [148, 2] = 0.625f;
		notas [148, 3] = 0;
		notas [148, 4] = 0;
		
		notas [149, 0] = 95.875f;
		notas [149, 1] = 3;
		notas [149, 2] = 0.59375f;
		notas [149, 3] = 0;
		notas [149, 4] = 0;
		
		notas [150, 0] = 96.75f;
		notas [150, 1] = 4;
		notas [150, 2] = 0.625f;
		notas [150, 3] = 0;
		notas [150, 4] = 0;
		
		notas [151, 0] = 97.59375f;
		notas [151, 1] = 3;
		notas [151, 2] = 0;
		notas [151, 3] = 0;
		notas [151, 4] = 0;
		
		notas [152, 0] = 98.03125f;
		notas [152, 1] = 2;
		notas [152, 2] = 0;
		notas [152, 3] = 0;
		notas [152, 4] = 0;
		
		notas [153, 0] = 98.40625f;
		notas [153, 1] = 3;
		notas [153, 2] = 0;
		notas [153, 3] = 0;
		notas [153, 4] = 0;
		
		// Rows 154 to 157 form the sixth flagged run, four rows long, matching largoStar[5] = 4;
		// rows 153 and 158 are unflagged.
		notas [154, 0] = 98.875f;
		notas [154, 1] = 2;
		notas [154, 2] = 0;
		notas [154, 3] = 1;
		notas [154, 4] = 0;
		
		notas [155, 0] = 99.34375f;
		notas [155, 1] = 4;
		notas [155, 2] = 0;
		notas [155, 3] = 1;
		notas [155, 4] = 0;
		
		notas [156, 0] = 99.78125f;
		notas [156, 1] = 1;
		notas [156, 2] = 0;
		notas [156, 3] = 1;
		notas [156, 4] = 0;
		
		notas [157, 0] = 100.25f;
		notas [157, 1] = 2;
		notas [157, 2] = 0.65625f;
		notas [157, 3] = 1;
		notas [157, 4] = 0;
		
		notas [158, 0] = 101.15625f;
		notas [158, 1] = 3;
		notas [158, 2] = 0.65625f;
		notas [158, 3] = 0;
		notas [158, 4] = 0;
		
		notas [159, 0] = 102.03125f;
		notas [159, 1] = 1;
		notas [159, 2] = 0.625f;
		notas [159, 3] = 0;
		notas [159, 4] = 0;
		
		notas [160, 0] = 102.90625f;
		notas [160, 1] = 3;
		notas [160, 2] = 0.71875f;
		notas [160, 3] = 0;
		notas [160, 4] = 0;
		
		notas [161, 0] = 103.8125f;
		notas [161, 1] = 1;
		notas [161, 2] = 0.625f;
		notas [161, 3] = 0;
		notas [161, 4] = 0;
		
		notas [162, 0] = 104.6875f;
		notas [162, 1] = 2;
		notas [162, 2] = 0.6875f;
		notas [162, 3] = 0;
		notas [162, 4] = 0;
		
		notas [163, 0] = 105.5625f;
		notas [163, 1] = 4;
		notas [163, 2] = 0.6875f;
		notas [163, 3] = 0;
		notas [163, 4] = 0;
		
		notas [164, 0] = 106.5f;
		notas [164, 1] = 2;
		notas [164, 2] = 0;
		notas [164, 3] = 0;
		notas [164, 4] = 0;
		
		notas [165, 0] = 106.9375f;
		notas [165, 1] = 1;
		notas [165, 2] = 0;
		notas [165, 3] = 0;
		notas [165, 4] = 0;
		
		notas [166, 0] = 107.375f;
		notas [166, 1] = 3;
		notas [166, 2] = 0.71875f;
		notas [166, 3] = 0;
		notas [166, 4] = 0;
		
		notas [167, 0] = 108.28125f;
		notas [167, 1] = 2;
		notas [167, 2] = 0;
		notas [167, 3] = 0;
		notas [167, 4] = 0;
		
		notas [168, 0] = 108.6875f;
		notas [168, 1] = 3;
		notas [168, 2] = 0;
		notas [168, 3] = 0;
		notas [168, 4] = 0;
		
		notas [169, 0] = 109.125f;
		notas [169, 1] = 4;
		notas [169, 2] = 0;
		notas [169, 3] = 0;
		notas [169, 4] = 0;
		
		notas [170, 0] = 109.59375f;
		notas [170, 1] = 1;
		notas [170, 2] = 0;
		notas [170, 3] = 0;
		notas [170, 4] = 0;
		
		notas [171, 0] = 110.03125f;
		notas [171, 1] = 3;
		notas [171, 2] = 0;
		notas [171, 3] = 0;
		notas [171, 4] = 0;
		
		notas [172, 0] = 110.4375f;
		notas [172, 1] = 3;
		notas [172, 2] = 0;
		notas [172, 3] = 0;
		notas [172, 4] = 0;
		
		notas [173, 0] = 110.90625f;
		notas [173, 1] = 4;
		notas [173, 2] = 0.6875f;
		notas [173, 3] = 0;
		notas [173, 4] = 0;
		
		notas [174, 0] = 111.8125f;
		notas [174, 1] = 2;
		notas [174, 2] = 0;
		notas [174, 3] = 0;
		notas [174, 4] = 0;
		
		notas [175, 0] = 112.25f;
		notas [175, 1] = 3;
		notas [175, 2] = 0;
		notas [175, 3] = 0;
		notas [175, 4] = 0;
		
		notas [176, 0] = 112.71875f;
		notas [176, 1] = 1;
		notas [176, 2] = 0.5625f;
		notas [176, 3] = 0;
		notas [176, 4] = 0;
		
		notas [177, 0] = 113.59375f;
		notas [177, 1] = 2;
		notas [177, 2] = 0;
		notas [177, 3] = 0;
		notas [177, 4] = 0;
		
		notas [178, 0] = 114.03125f;
		notas [178, 1] = 1;
		notas [178, 2] = 0;
		notas [178, 3] = 0;
		notas [178, 4] = 0;
		
		notas [179, 0] = 114.46875f;
		notas [179, 1] = 3;
		notas [179, 2] = 0.71875f;
		notas [179, 3] = 0;
		notas [179, 4] = 0;
		
		notas [180, 0] = 115.40625f;
		notas [180, 1] = 2;
		notas [180, 2] = 0;
		notas [180, 3] = 0;
		notas [180, 4] = 0;
		
		// Rows 181 and 182 both use column 1 value 4 and are 0.46875 apart. Like every pair here,
		// they differ in column 0, so no two rows share a column-0 value.
		notas [181, 0] = 115.78125f;
		notas [181, 1] = 4;
		notas [181, 2] = 0;
		notas [181, 3] = 0;
		notas [181, 4] = 0;
		
		notas [182, 0] = 116.25f;
		notas [182, 1] = 4;
		notas [182, 2] = 0;
		notas [182, 3] = 0;
		notas [182, 4] = 0;
		
		notas [183, 0] = 116.71875f;
		notas [183, 1] = 2;
		notas [183, 2] = 0;
		notas [183, 3] = 0;
		notas [183, 4] = 0;
		
		notas [184, 0] = 117.15625f;
		notas [184, 1] = 3;
		notas [184, 2] = 0;
		notas [184, 3] = 0;
		notas [184, 4] = 0;
		
		notas [185, 0] = 117.5625f;
		notas [185, 1] = 2;
		notas [185, 2] = 0;
		notas [185, 3] = 0;
		notas [185, 4] = 0;
		
		notas [186, 0] = 118.03125f;
		notas [186, 1] = 1;
		notas [186, 2] = 0.65625f;
		notas [186, 3] = 0;
		notas [186, 4] = 0;
		
		notas [187, 0] = 118.90625f;
		notas [187, 1] = 2;
		notas [187, 2] = 0;
		notas [187, 3] = 0;
		notas [187, 4] = 0;
		
		notas [188, 0] = 119.375f;
		notas [188, 1] = 3;
		notas [188, 2] = 0;
		notas [188, 3] = 0;
		notas [188, 4] = 0;
		
		notas [189, 0] = 119.78125f;
		notas [189, 1] = 2;
		notas [189, 2] = 0.5625f;
		notas [189, 3] = 0;
		notas [189, 4] = 0;
		
		notas [190, 0] = 120.6875f;
		notas [190, 1] = 3;
		notas [190, 2] = 0;
		notas [190, 3] = 0;
		notas [190, 4] = 0;
		
		notas [191, 0] = 121.15625f;
		notas [191, 1] = 3;
		notas [191, 2] = 0;
		notas [191, 3] = 0;
		notas [191, 4] = 0;
		
		notas [192, 0] = 121.59375f;
		notas [192, 1] = 4;
		notas [192, 2] = 0.65625f;
		notas [192, 3] = 0;
		notas [192, 4] = 0;
		
		notas [193, 0] = 122.5f;
		notas [193, 1] = 2;
		notas [193, 2] = 0;
		notas [193, 3] = 0;
		notas [193, 4] = 0;
		
		notas [194, 0] = 122.875f;
		notas [194, 1] = 3;
		notas [194, 2] = 0;
		notas [194, 3] = 0;
		notas [194, 4] = 0;
		
		notas [195, 0] = 123.34375f;
		notas [195, 1] = 1;
		notas [195, 2] = 0;
		notas [195, 3] = 0;
		notas [195, 4] = 0;
		
		notas [196, 0] = 123.8125f;
		notas [196, 1] = 1;
		notas [196, 2] = 0;
		notas [196, 3] = 0;
		notas [196, 4] = 0;
		
		notas [197, 0] = 124.25f;
		notas [197, 1] = 3;
		notas [197, 2] = 0;
		notas [197, 3] = 0;
		notas [197, 4] = 0;
		
		notas [198, 0] = 124.6875f;
		notas [198, 1] = 3;
		notas [198, 2] = 0;
		notas [198, 3] = 0;
		notas [198, 4] = 0;
		
		notas [199, 0] = 125.125f;
		notas [199, 1] = 4;
		notas [199, 2] = 0.65625f;
		notas [199, 3] = 0;
		notas [199, 4] = 0;
		
		notas [200, 0] = 126.0625f;
		notas [200, 1] = 2;
		notas [200, 2] = 0;
		notas [200, 3] = 0;
		notas [200, 4] = 0;
		
		notas [201, 0] = 126.4375f;
		notas [201, 1] = 3;
		notas [201, 2] = 0;
		notas [201, 3] = 0;
		notas [201, 4] = 0;
		
		notas [202, 0] = 126.90625f;
		notas [202, 1] = 1;
		notas [202, 2] = 0;
		notas [202, 3] = 0;
		notas [202, 4] = 0;
		
		notas [203, 0] = 127.375f;
		notas [203, 1] = 1;
		notas [203, 2] = 0;
		notas [203, 3] = 0;
		notas [203, 4] = 0;
		
		// Rows 204 to 209 form the seventh and last flagged run, six rows long, matching
		// largoStar[6] = 6. No row after 209 has column 3 set.
		notas [204, 0] = 127.8125f;
		notas [204, 1] = 3;
		notas [204, 2] = 0;
		notas [204, 3] = 1;
		notas [204, 4] = 0;
		
		notas [205, 0] = 128.25f;
		notas [205, 1] = 3;
		notas [205, 2] = 0;
		notas [205, 3] = 1;
		notas [205, 4] = 0;
		
		notas [206, 0] = 128.6875f;
		notas [206, 1] = 4;
		notas [206, 2] = 0.65625f;
		notas [206, 3] = 1;
		notas [206, 4] = 0;
		
		notas [207, 0] = 129.59375f;
		notas [207, 1] = 2;
		notas [207, 2] = 0;
		notas [207, 3] = 1;
		notas [207, 4] = 0;
		
		notas [208, 0] = 130f;
		notas [208, 1] = 3;
		notas [208, 2] = 0;
		notas [208, 3] = 1;
		notas [208, 4] = 0;
		
		notas [209, 0] = 130.46875f;
		notas [209, 1] = 2;
		notas [209, 2] = 0.71875f;
		notas [209, 3] = 1;
		notas [209, 4] = 0;
		
		notas [210, 0] = 131.46875f;
		notas [210, 1] = 3;
		notas [210, 2] = 0.59375f;
		notas [210, 3] = 0;
		notas [210, 4] = 0;
		
		notas [211, 0] = 132.28125f;
		notas [211, 1] = 4;
		notas [211, 2] = 0.6875f;
		notas [211, 3] = 0;
		notas [211, 4] = 0;
		
		notas [212, 0] = 133.15625f;
		notas [212, 1] = 2;
		notas [212, 2] = 0;
		notas [212, 3] = 0;
		notas [212, 4] = 0;
		
		notas [213, 0] = 133.5625f;
		notas [213, 1] = 3;
		notas [213, 2] = 0;
		notas [213, 3] = 0;
		notas [213, 4] = 0;
		
		notas [214, 0] = 134f;
		notas [214, 1] = 4;
		notas [214, 2] = 0.5625f;
		notas [214, 3] = 0;
		notas [214, 4] = 0;
		
		notas [215, 0] = 134.9375f;
		notas [215, 1] = 3;
		notas [215, 2] = 0;
		notas [215, 3] = 0;
		notas [215, 4] = 0;
		
		notas [216, 0] = 135.34375f;
		notas [216, 1] = 3;
		notas [216, 2] = 0;
		notas [216, 3] = 0;
		notas [216, 4] = 0;
		
		notas [217, 0] = 135.8125f;
		notas [217, 1] = 4;
		notas [217, 2] = 0.65625f;
		notas [217, 3] = 0;
		notas [217, 4] = 0;
		
		notas [218, 0] = 136.6875f;
		notas [218, 1] = 2;
		notas [218, 2] = 0;
		notas [218, 3] = 0;
		notas [218, 4] = 0;
		
		notas [219, 0] = 137.125f;
		notas [219, 1] = 3;
		notas [219, 2] = 0;
		notas [219, 3] = 0;
		notas [219, 4] = 0;
		
		notas [220, 0] = 137.5625f;
		notas [220, 1] = 2;
		notas [220, 2] = 0.71875f;
		notas [220, 3] = 0;
		notas [220, 4] = 0;
		
		notas [221, 0] = 138.53125f;
		notas [221, 1] = 3;
		notas [221, 2] = 0.65625f;
		notas [221, 3] = 0;
		notas [221, 4] = 0;
		
		notas [222, 0] = 139.375f;
		notas [222, 1] = 4;
		notas [222, 2] = 0.6875f;
		notas [222, 3] = 0;
		notas [222, 4] = 0;
		
		notas [223, 0] = 140.25f;
		notas [223, 1] = 2;
		notas [223, 2] = 0;
		notas [223, 3] = 0;
		notas [223, 4] = 0;
		
		notas [224, 0] = 140.71875f;
		notas [224, 1] = 3;
		notas [224, 2] = 0;
		notas [224, 3] = 0;
		notas [224, 4] = 0;
		
		// Row 225 is the last row with data. Its column 2, 5.375 = 172/32, is the largest in the
		// array, so column 0 plus column 2 reaches 141.1875 + 5.375 = 146.5625, the highest such
		// sum here.
		notas [225, 0] = 141.1875f;
		notas [225, 1] = 1;
		notas [225, 2] = 5.375f;
		notas [225, 3] = 0;
		notas [225, 4] = 0;
		
		// Row 226 is the only row with a negative column 0, and the only one where columns 1 to 4
		// are not written, so they keep the values they held before the call. The -1 sits directly
		// after the last data row and breaks the rising order of column 0. Rows added past 225
		// would land after it unless it is moved.
		notas [226, 0] = -1;
		
		// largoStar holds one count per flagged run of notas column 3, in run order: 6, 5, 6, 6,
		// 4, 4, 6. These sum to 37, which equals the number of rows with column 3 at 1. The counts
		// are set by hand, so any change to the flags above must be mirrored here.
		largoStar [0] = 6;
		// Entry 1 is the only five-row run, rows 46 to 50.
		largoStar [1] = 5;
		largoStar [2] = 6;
		largoStar [3] = 6;
		// Entries 4 and 5 are the two four-row runs, rows 126 to 129 and 154 to 157.
		largoStar [4] = 4;
		largoStar [5] = 4;
		// Slot 6 is the last write of the method. Both arrays are fields changed in place, so
		// nothing is returned.
		largoStar [6] = 6;
	}
}
