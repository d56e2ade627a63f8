/*
 * Fills a fixed-size float table with one of three prebuilt row sets, plus a six-entry side array.
 * Which set is written depends on which of the methods easy, normal or hard is called on an S1
 * instance. Each method writes rows from index 0 upward, five columns per row, then puts -1 in
 * column 0 of the row after its last one, and sets largoStar[0] to largoStar[5]. Nothing is
 * cleared first, so any cell the latest call did not write keeps its zero from construction or a
 * value from an earlier call on the same instance. In every set, largoStar[k] equals the length of
 * the k-th block of consecutive rows whose column 3 is 1, so the two arrays have to be edited
 * together.
 */
using UnityEngine;

/// <summary>
/// Holds only the two public, fixed-size arrays. Any code with an instance can read or change them
/// after a fill method returns. The three fill methods touch no other state and return nothing.
/// </summary>
public class S1 {
	/// <summary>
	/// 600 rows by 8 columns, all 0f on creation. The fill methods write only columns 0 to 4.
	/// Column 0 is positive and never decreases down the rows, column 1 is one of 1 to 4, column 2
	/// is 0 or a positive fraction, and columns 3 and 4 are 0 or 1. The largest set, in hard, ends
	/// at row 251, well inside the 600-row bound.
	/// </summary>
	public float[,] notas = new float[600,8];
	/// <summary>
	/// Each fill method writes indices 0 to 5, and the remaining entries stay 0. Entry k is a row
	/// count: the number of consecutive rows in the k-th column-3 block of notas. For example, rows
	/// 10 to 16 of easy give 7 for entry 0.
	/// </summary>
	public float[] largoStar = new float[600];

	/// <summary>
	/// Leaves both arrays at their zero defaults. Until a fill method runs, row 0 holds 0 in column
	/// 0 and there is no -1 marker anywhere in notas.
	/// </summary>
	public S1(){
	}

	/// <summary>
	/// Writes 105 rows, indices 0 to 104, and the marker at row 105. Unlike the other two sets,
	/// column 0 rises strictly here, so no two rows share a column-0 value, and column 4 is 0 on
	/// every row. Several column-0 values recur in all three sets, for example 3.5625 on row 0 and
	/// 6.3125 on rows 2, 8 and 9 of easy, normal and hard.
	/// </summary>
	public void easy(){
		// Every row follows the same five-cell pattern, starting with column 0. Literals such as
		// 3.5625 (114/32) and 1.15625 (37/32) are sums of powers of two. Float stores them
		// exactly, so equal values in different rows or sets compare equal without rounding.
		notas [0,0]=3.5625f;
		notas [0,1]=4f;
		notas [0,2]=1.15625f;
		notas [0,3]=0f;
		// Column 4 is written as an int literal throughout, and the -1 markers are too. C# widens
		// these to float implicitly, so this 0 stores exactly what 0f would.
		notas [0,4]=0;

		notas [1,0]=4.9375f;
		notas [1,1]=3f;
		notas [1,2]=1.1875f;
		notas [1,3]=0f;
		notas [1,4]=0;

		notas [2,0]=6.3125f;
		notas [2,1]=1f;
		notas [2,2]=0.84375f;
		notas [2,3]=0f;
		notas [2,4]=0;

		notas [3,0]=7.5f;
		notas [3,1]=4f;
		notas [3,2]=0.625f;
		notas [3,3]=0f;
		notas [3,4]=0;

		notas [4,0]=8.3125f;
		notas [4,1]=4f;
		notas [4,2]=0.59375f;
		notas [4,3]=0f;
		notas [4,4]=0;

		notas [5,0]=9.09375f;
		notas [5,1]=3f;
		notas [5,2]=1f;
		notas [5,3]=0f;
		notas [5,4]=0;

		notas [6,0]=10.40625f;
		notas [6,1]=1f;
		notas [6,2]=1.15625f;
		notas [6,3]=0f;
		notas [6,4]=0;

		notas [7,0]=11.78125f;
		notas [7,1]=3f;
		notas [7,2]=0.625f;
		notas [7,3]=0f;
		notas [7,4]=0;

		notas [8,0]=12.65625f;
		notas [8,1]=2f;
		// Column 2 is 0 on this row. Across the set it is either 0 or a fraction no larger than
		// 1.3125 (row 97). Zero rows sit between rows with a nonzero value, as rows 7, 8 and 9
		// show with 0.625, 0 and 1.15625.
		notas [8,2]=0f;
		notas [8,3]=0f;
		notas [8,4]=0;

		notas [9,0]=13.1875f;
		notas [9,1]=1f;
		notas [9,2]=1.15625f;
		notas [9,3]=0f;
		notas [9,4]=0;

		// Row 10 opens the first block where column 3 is 1. The block runs through row 16, seven
		// rows, which is why largoStar[0] is set to 7 at the end of this method. Changing the
		// block's length without updating that entry breaks the match between the two arrays.
		notas [10,0]=14.5625f;
		notas [10,1]=4f;
		notas [10,2]=0.8125f;
		notas [10,3]=1f;
		notas [10,4]=0;

		notas [11,0]=15.5625f;
		notas [11,1]=3f;
		// Inside this block column 2 alternates between a positive value and 0. Rows 10, 12, 14
		// and 16 carry 0.8125, 0.78125, 0.8125 and 1.0625, while rows 11, 13 and 15 carry 0.
		notas [11,2]=0f;
		notas [11,3]=1f;
		notas [11,4]=0;

		notas [12,0]=15.9375f;
		notas [12,1]=3f;
		notas [12,2]=0.78125f;
		notas [12,3]=1f;
		notas [12,4]=0;

		notas [13,0]=16.90625f;
		notas [13,1]=2f;
		notas [13,2]=0f;
		notas [13,3]=1f;
		notas [13,4]=0;

		notas [14,0]=17.25f;
		notas [14,1]=4f;
		notas [14,2]=0.8125f;
		notas [14,3]=1f;
		notas [14,4]=0;

		notas [15,0]=18.34375f;
		notas [15,1]=3f;
		notas [15,2]=0f;
		notas [15,3]=1f;
		notas [15,4]=0;

		notas [16,0]=18.65625f;
		notas [16,1]=1f;
		notas [16,2]=1.0625f;
		notas [16,3]=1f;
		notas [16,4]=0;

		notas [17,0]=20.0f;
		notas [17,1]=3f;
		notas [17,2]=1.15625f;
		// Column 3 drops back to 0 here, which closes the first block after 16 − 10 + 1 = 7 rows.
		notas [17,3]=0f;
		notas [17,4]=0;

		notas [18,0]=21.40625f;
		notas [18,1]=4f;
		notas [18,2]=1.03125f;
		notas [18,3]=0f;
		notas [18,4]=0;

		notas [19,0]=22.75f;
		notas [19,1]=2f;
		notas [19,2]=1.125f;
		notas [19,3]=0f;
		notas [19,4]=0;

		notas [20,0]=24.15625f;
		notas [20,1]=1f;
		notas [20,2]=1.1875f;
		notas [20,3]=0f;
		notas [20,4]=0;

		notas [21,0]=25.5f;
		notas [21,1]=2f;
		notas [21,2]=1.1875f;
		notas [21,3]=0f;
		notas [21,4]=0;

		notas [22,0]=26.90625f;
		notas [22,1]=4f;
		notas [22,2]=1.15625f;
		notas [22,3]=0f;
		notas [22,4]=0;

		notas [23,0]=28.28125f;
		notas [23,1]=2f;
		notas [23,2]=1.125f;
		notas [23,3]=0f;
		notas [23,4]=0;

		notas [24,0]=29.625f;
		notas [24,1]=1f;
		notas [24,2]=1.1875f;
		notas [24,3]=0f;
		notas [24,4]=0;

		notas [25,0]=30.96875f;
		notas [25,1]=3f;
		notas [25,2]=1.125f;
		// Rows 25 to 27 form the second column-3 block, three rows long, matching largoStar[1] =
		// 3. Row 28 returns to 0.
		notas [25,3]=1f;
		notas [25,4]=0;

		notas [26,0]=32.375f;
		notas [26,1]=4f;
		notas [26,2]=1.15625f;
		notas [26,3]=1f;
		notas [26,4]=0;
		
		notas [27,0]=33.75f;
		notas [27,1]=2f;
		notas [27,2]=1.1875f;
		notas [27,3]=1f;
		notas [27,4]=0;

		notas [28,0]=35.09375f;
		notas [28,1]=3f;
		notas [28,2]=1.21875f;
		notas [28,3]=0f;
		notas [28,4]=0;
		
		notas [29,0]=36.46875f;
		notas [29,1]=1f;
		notas [29,2]=1.1875f;
		notas [29,3]=0f;
		notas [29,4]=0;

		notas [30,0]=37.84375f;
		notas [30,1]=2f;
		notas [30,2]=1.15625f;
		notas [30,3]=0f;
		notas [30,4]=0;

		notas [31,0]=39.21875f;
		notas [31,1]=1f;
		notas [31,2]=1f;
		notas [31,3]=0f;
		notas [31,4]=0;

		// Row 32 at 40.5 has 0 in column 2 and is followed by rows at 41.28125 and 42 with short
		// column-2 values, 0.5625 and 0.59375. Normal and hard replace this single row with four
		// rows at 40.4375, 40.625, 40.8125 and 41.0.
		notas [32,0]=40.5f;
		notas [32,1]=4f;
		notas [32,2]=0f;
		notas [32,3]=0f;
		notas [32,4]=0;

		notas [33,0]=41.28125f;
		notas [33,1]=2f;
		notas [33,2]=0.5625f;
		notas [33,3]=0f;
		notas [33,4]=0;
		
		notas [34,0]=42f;
		notas [34,1]=4f;
		notas [34,2]=0.59375f;
		notas [34,3]=0f;
		notas [34,4]=0;
		
		notas [35,0]=42.8125f;
		notas [35,1]=3f;
		notas [35,2]=0f;
		notas [35,3]=0f;
		notas [35,4]=0;
		
		notas [36,0]=43.34375f;
		notas [36,1]=1f;
		notas [36,2]=1.15625f;
		notas [36,3]=0f;
		notas [36,4]=0;
		
		notas [37,0]=44.75f;
		notas [37,1]=4f;
		notas [37,2]=0.625f;
		notas [37,3]=0f;
		notas [37,4]=0;

		notas [38,0]=45.59375f;
		notas [38,1]=3f;
		notas [38,2]=0f;
		notas [38,3]=0f;
		notas [38,4]=0;
		
		notas [39,0]=46.125f;
		notas [39,1]=1f;
		notas [39,2]=1.15625f;
		notas [39,3]=0f;
		notas [39,4]=0;
		
		notas [40,0]=47.46875f;
		notas [40,1]=3f;
		notas [40,2]=0.8125f;
		// Rows 40 to 46 form the third block, seven rows, matching largoStar[2] = 7. It repeats
		// the alternating pattern of the first block, with 0 in column 2 on rows 41, 43 and 45.
		notas [40,3]=1f;
		notas [40,4]=0;

		notas [41,0]=48.5f;
		notas [41,1]=4f;
		notas [41,2]=0f;
		notas [41,3]=1f;
		notas [41,4]=0;

		notas [42,0]=48.84375f;
		notas [42,1]=2f;
		notas [42,2]=0.78125f;
		notas [42,3]=1f;
		notas [42,4]=0;

		notas [43,0]=49.875f;
		notas [43,1]=3f;
		notas [43,2]=0f;
		notas [43,3]=1f;
		notas [43,4]=0;

		notas [44,0]=50.1875f;
		notas [44,1]=4f;
		notas [44,2]=0.8125f;
		notas [44,3]=1f;
		notas [44,4]=0;

		notas [45,0]=51.21875f;
		notas [45,1]=4f;
		notas [45,2]=0f;
		notas [45,3]=1f;
		notas [45,4]=0;

		notas [46,0]=51.5625f;
		notas [46,1]=2f;
		notas [46,2]=1.15625f;
		notas [46,3]=1f;
		notas [46,4]=0;

		notas [47,0]=52.9375f;
		notas [47,1]=3f;
		notas [47,2]=0.84375f;
		notas [47,3]=0f;
		notas [47,4]=0;
		
		notas [48,0]=53.96875f;
		notas [48,1]=3f;
		notas [48,2]=0f;
		notas [48,3]=0f;
		notas [48,4]=0;
		
		notas [49,0]=54.3125f;
		notas [49,1]=4f;
		notas [49,2]=0.65625f;
		notas [49,3]=0f;
		notas [49,4]=0;
		
		notas [50,0]=55.15625f;
		notas [50,1]=3f;
		notas [50,2]=0f;
		notas [50,3]=0f;
		notas [50,4]=0;
		
		notas [51,0]=55.6875f;
		notas [51,1]=1f;
		notas [51,2]=0.6875f;
		notas [51,3]=0f;
		notas [51,4]=0;
		
		notas [52,0]=56.53125f;
		notas [52,1]=3f;
		notas [52,2]=0f;
		notas [52,3]=0f;
		notas [52,4]=0;

		notas [53,0]=57.0625f;
		notas [53,1]=2f;
		notas [53,2]=1.03125f;
		notas [53,3]=0f;
		notas [53,4]=0;

		notas [54,0]=58.4375f;
		notas [54,1]=3f;
		notas [54,2]=0.8125f;
		notas [54,3]=0f;
		notas [54,4]=0;

		notas [55,0]=59.46875f;
		notas [55,1]=3f;
		notas [55,2]=0f;
		notas [55,3]=0f;
		notas [55,4]=0;

		notas [56,0]=59.84375f;
		notas [56,1]=4f;
		notas [56,2]=0.625f;
		notas [56,3]=0f;
		notas [56,4]=0;

		notas [57,0]=60.65625f;
		notas [57,1]=4f;
		notas [57,2]=0f;
		notas [57,3]=0f;
		notas [57,4]=0;

		notas [58,0]=61.1875f;
		notas [58,1]=1f;
		notas [58,2]=0.6875f;
		notas [58,3]=0f;
		notas [58,4]=0;
		
		notas [59,0]=62.0625f;
		notas [59,1]=3f;
		notas [59,2]=0f;
		notas [59,3]=0f;
		notas [59,4]=0;
		
		notas [60,0]=62.5625f;
		notas [60,1]=2f;
		notas [60,2]=1.0625f;
		notas [60,3]=0f;
		notas [60,4]=0;
		
		notas [61,0]=63.9375f;
		notas [61,1]=3f;
		notas [61,2]=0.8125f;
		// Rows 61 to 64 form the fourth block, four rows, matching largoStar[3] = 4. Row 65 clears
		// column 3 again.
		notas [61,3]=1f;
		notas [61,4]=0;
		
		notas [62,0]=64.9375f;
		notas [62,1]=3f;
		notas [62,2]=0f;
		notas [62,3]=1f;
		notas [62,4]=0;
		
		notas [63,0]=65.34375f;
		notas [63,1]=4f;
		notas [63,2]=0.96875f;
		notas [63,3]=1f;
		notas [63,4]=0;
		
		notas [64,0]=66.625f;
		notas [64,1]=3f;
		notas [64,2]=1.09375f;
		notas [64,3]=1f;
		notas [64,4]=0;
		
		notas [65,0]=68.0f;
		notas [65,1]=4f;
		notas [65,2]=1.09375f;
		notas [65,3]=0f;
		notas [65,4]=0;
		
		notas [66,0]=69.375f;
		notas [66,1]=3f;
		notas [66,2]=0.65625f;
		notas [66,3]=0f;
		notas [66,4]=0;
		
		notas [67,0]=70.25f;
		notas [67,1]=2f;
		notas [67,2]=0f;
		notas [67,3]=0f;
		notas [67,4]=0;

		notas [68,0]=70.75f;
		notas [68,1]=3f;
		notas [68,2]=0.65625f;
		notas [68,3]=0f;
		notas [68,4]=0;

		notas [69,0]=71.625f;
		notas [69,1]=2f;
		notas [69,2]=0f;
		notas [69,3]=0f;
		notas [69,4]=0;

		notas [70,0]=72.15625f;
		notas [70,1]=1f;
		notas [70,2]=1.125f;
		notas [70,3]=0f;
		notas [70,4]=0;

		notas [71,0]=73.53125f;
		notas [71,1]=2f;
		notas [71,2]=1.15625f;
		notas [71,3]=0f;
		notas [71,4]=0;

		notas [72,0]=74.90625f;
		notas [72,1]=4f;
		notas [72,2]=1.09375f;
		notas [72,3]=0f;
		notas [72,4]=0;

		notas [73,0]=76.21875f;
		notas [73,1]=3f;
		notas [73,2]=0.65625f;
		notas [73,3]=0f;
		notas [73,4]=0;

		notas [74,0]=77.125f;
		notas [74,1]=2f;
		notas [74,2]=0f;
		notas [74,3]=0f;
		notas [74,4]=0;

		notas [75,0]=77.625f;
		notas [75,1]=1f;
		notas [75,2]=0.6875f;
		notas [75,3]=0f;
		notas [75,4]=0;

		notas [76,0]=78.46875f;
		notas [76,1]=3f;
		notas [76,2]=0.375f;
		notas [76,3]=0f;
		notas [76,4]=0;

		notas [77,0]=79.0f;
		notas [77,1]=3f;
		notas [77,2]=0.40625f;
		notas [77,3]=0f;
		notas [77,4]=0;

		notas [78,0]=79.5625f;
		notas [78,1]=2f;
		notas [78,2]=0f;
		notas [78,3]=0f;
		notas [78,4]=0;

		notas [79,0]=80.25f;
		notas [79,1]=3f;
		notas [79,2]=0f;
		// Rows 79 and 80 form the fifth block, two rows, matching largoStar[4] = 2. Row 79 has 0
		// in column 2, while row 80 has 0.5.
		notas [79,3]=1f;
		notas [79,4]=0;

		notas [80,0]=80.90625f;
		notas [80,1]=4f;
		notas [80,2]=0.5f;
		notas [80,3]=1f;
		notas [80,4]=0;

		notas [81,0]=81.71875f;
		notas [81,1]=2f;
		notas [81,2]=0f;
		notas [81,3]=0f;
		notas [81,4]=0;
		
		notas [82,0]=82.25f;
		notas [82,1]=1f;
		notas [82,2]=0f;
		notas [82,3]=0f;
		notas [82,4]=0;

		notas [83,0]=82.75f;
		notas [83,1]=3f;
		notas [83,2]=0f;
		notas [83,3]=0f;
		notas [83,4]=0;

		notas [84,0]=83.09375f;
		notas [84,1]=3f;
		notas [84,2]=0.875f;
		notas [84,3]=0f;
		notas [84,4]=0;

		notas [85,0]=84.15625f;
		notas [85,1]=2f;
		notas [85,2]=0f;
		notas [85,3]=0f;
		notas [85,4]=0;

		notas [86,0]=84.5f;
		notas [86,1]=2f;
		notas [86,2]=1.09375f;
		notas [86,3]=0f;
		notas [86,4]=0;

		notas [87,0]=85.78125f;
		notas [87,1]=3f;
		notas [87,2]=0.59375f;
		// Rows 87 and 88 form the sixth and last block, two rows, matching largoStar[5] = 2. No
		// later row in this method sets column 3.
		notas [87,3]=1f;
		notas [87,4]=0;

		notas [88,0]=86.5f;
		notas [88,1]=4f;
		// From row 88 through row 96, column 2 is 0.5 on nine consecutive rows while column 1
		// changes on each. Column 0 steps by 0.625 to 0.75 between them; for example, 87.25 to
		// 87.9375 is a step of 0.6875.
		notas [88,2]=0.5f;
		notas [88,3]=1f;
		notas [88,4]=0;

		notas [89,0]=87.25f;
		notas [89,1]=1f;
		notas [89,2]=0.5f;
		notas [89,3]=0f;
		notas [89,4]=0;

		notas [90,0]=87.9375f;
		notas [90,1]=2f;
		notas [90,2]=0.5f;
		notas [90,3]=0f;
		notas [90,4]=0;

		notas [91,0]=88.59375f;
		notas [91,1]=4f;
		notas [91,2]=0.5f;
		notas [91,3]=0f;
		notas [91,4]=0;

		notas [92,0]=89.28125f;
		notas [92,1]=3f;
		notas [92,2]=0.5f;
		notas [92,3]=0f;
		notas [92,4]=0;

		notas [93,0]=90.0f;
		notas [93,1]=2f;
		notas [93,2]=0.5f;
		notas [93,3]=0f;
		notas [93,4]=0;

		notas [94,0]=90.625f;
		notas [94,1]=3f;
		notas [94,2]=0.5f;
		notas [94,3]=0f;
		notas [94,4]=0;

		notas [95,0]=91.375f;
		notas [95,1]=4f;
		notas [95,2]=0.5f;
		notas [95,3]=0f;
		notas [95,4]=0;

		notas [96,0]=92.0625f;
		notas [96,1]=2f;
		notas [96,2]=0.5f;
		notas [96,3]=0f;
		notas [96,4]=0;

		notas [97,0]=92.71875f;
		notas [97,1]=1f;
		notas [97,2]=1.3125f;
		notas [97,3]=0f;
		notas [97,4]=0;

		notas [98,0]=94.21875f;
		notas [98,1]=3f;
		notas [98,2]=1.25f;
		notas [98,3]=0f;
		notas [98,4]=0;

		notas [99,0]=95.65625f;
		notas [99,1]=2f;
		notas [99,2]=0.96875f;
		notas [99,3]=0f;
		notas [99,4]=0;

		// Rows 100 to 103 cycle column 1 through 1, 2, 3 and 4 with 0 in column 2. Column 0 rises
		// by 0.5, 0.53125 and 0.5625 across them. Row 104 is the last real row of this set.
		notas [100,0]=97.03125f;
		notas [100,1]=1f;
		notas [100,2]=0f;
		notas [100,3]=0f;
		notas [100,4]=0;

		notas [101,0]=97.53125f;
		notas [101,1]=2f;
		notas [101,2]=0f;
		notas [101,3]=0f;
		notas [101,4]=0;

		notas [102,0]=98.0625f;
		notas [102,1]=3f;
		notas [102,2]=0f;
		notas [102,3]=0f;
		notas [102,4]=0;

		notas [103,0]=98.625f;
		notas [103,1]=4f;
		notas [103,2]=0f;
		notas [103,3]=0f;
		notas [103,4]=0;

		notas [104,0]=99.21875f;
		notas [104,1]=2f;
		notas [104,2]=1.21875f;
		notas [104,3]=0f;
		notas [104,4]=0;

		// Only column 0 is written on the marker row, so its columns 1 to 4 keep whatever they
		// held: zeros on a fresh instance, or a previous call's values. Every other column-0 value
		// written is positive, so this -1 is what separates the 105 rows of this set from any rows
		// that an earlier normal or hard call left at index 106 and beyond.
		notas [105,0]=-1;

		// The six block lengths of the column-3 blocks above, in row order: 7, 3, 7, 4, 2, 2.
		// Their sum, 25, equals the number of rows in this set with column 3 set to 1. Indices
		// from 6 up are not touched.
		largoStar[0]=7;
		largoStar[1]=3;
		largoStar[2]=7;
		largoStar[3]=4;
		largoStar[4]=2;
		largoStar[5]=2;
	}

	/// <summary>
	/// Writes 186 rows, indices 0 to 185, and the marker at row 186. It keeps most of easy's
	/// column-0 values and inserts rows between them. Unlike easy, two adjacent rows may share a
	/// column-0 value with different column-1 values. Column 4 is set to 1 on three rows: 70, 138
	/// and 141.
	/// </summary>
	public void normal(){
		notas [0,0]=3.5625f;
		notas [0,1]=4f;
		notas [0,2]=0.6875f;
		notas [0,3]=0f;
		notas [0,4]=0;
		
		// Row 1 lies between easy's first two column-0 values, 3.5625 and 4.9375. Normal keeps
		// both of those, as rows 0 and 4, and adds rows 1 to 3 in between.
		notas [1,0]=4.4375f;
		notas [1,1]=2f;
		notas [1,2]=0f;
		notas [1,3]=0f;
		notas [1,4]=0;
		
		notas [2,0]=4.65625f;
		notas [2,1]=2f;
		notas [2,2]=0f;
		notas [2,3]=0f;
		notas [2,4]=0;
		
		// Same column 0 as row 2 but a different column 1. In the shared-value pairs of this set
		// the lower column-1 value comes first, as here with 2 then 3.
		notas [3,0]=4.65625f;
		notas [3,1]=3f;
		notas [3,2]=0f;
		notas [3,3]=0f;
		notas [3,4]=0;
		
		notas [4,0]=4.9375f;
		notas [4,1]=3f;
		notas [4,2]=0.59375f;
		notas [4,3]=0f;
		notas [4,4]=0;
		
		notas [5,0]=5.8125f;
		notas [5,1]=2f;
		notas [5,2]=0f;
		notas [5,3]=0f;
		notas [5,4]=0;
		
		notas [6,0]=6.0625f;
		notas [6,1]=1f;
		notas [6,2]=0f;
		notas [6,3]=0f;
		notas [6,4]=0;
		
		notas [7,0]=6.0625f;
		notas [7,1]=2f;
		notas [7,2]=0f;
		notas [7,3]=0f;
		notas [7,4]=0;
		
		notas [8,0]=6.3125f;
		notas [8,1]=1f;
		notas [8,2]=0.84375f;
		notas [8,3]=0f;
		notas [8,4]=0;
		
		notas [9,0]=7.5f;
		notas [9,1]=4f;
		notas [9,2]=0f;
		notas [9,3]=0f;
		notas [9,4]=0;
		
		notas [10,0]=7.71875f;
		notas [10,1]=4f;
		notas [10,2]=0f;
		notas [10,3]=0f;
		notas [10,4]=0;
		
		notas [11,0]=7.96875f;
		notas [11,1]=3f;
		notas [11,2]=0f;
		notas [11,3]=0f;
		notas [11,4]=0;
		
		notas [12,0]=8.3125f;
		notas [12,1]=3f;
		notas [12,2]=0.59375f;
		notas [12,3]=0f;
		notas [12,4]=0;
		
		// Row 13 pairs with row 12 at 8.3125 and also copies its column 2, 0.59375, so both rows
		// of the pair carry the same nonzero column-2 value.
		notas [13,0]=8.3125f;
		notas [13,1]=4f;
		notas [13,2]=0.59375f;
		notas [13,3]=0f;
		notas [13,4]=0;
		
		notas [14,0]=9.09375f;
		notas [14,1]=3f;
		notas [14,2]=0.59375f;
		notas [14,3]=0f;
		notas [14,4]=0;
		
		notas [15,0]=9.90625f;
		notas [15,1]=2f;
		notas [15,2]=0f;
		notas [15,3]=0f;
		notas [15,4]=0;
		
		notas [16,0]=10.15625f;
		notas [16,1]=1f;
		notas [16,2]=0f;
		notas [16,3]=0f;
		notas [16,4]=0;
		
		notas [17,0]=10.15625f;
		notas [17,1]=2f;
		notas [17,2]=0f;
		notas [17,3]=0f;
		notas [17,4]=0;
		
		notas [18,0]=10.40625f;
		notas [18,1]=1f;
		notas [18,2]=1.15625f;
		notas [18,3]=0f;
		notas [18,4]=0;
		
		notas [19,0]=11.78125f;
		notas [19,1]=3f;
		notas [19,2]=0.625f;
		notas [19,3]=0f;
		notas [19,4]=0;
		
		notas [20,0]=12.65625f;
		notas [20,1]=2f;
		notas [20,2]=0f;
		notas [20,3]=0f;
		notas [20,4]=0;
		
		notas [21,0]=12.90625f;
		notas [21,1]=1f;
		notas [21,2]=0f;
		notas [21,3]=0f;
		notas [21,4]=0;
		
		notas [22,0]=12.90625f;
		notas [22,1]=2f;
		notas [22,2]=0f;
		notas [22,3]=0f;
		notas [22,4]=0;
		
		notas [23,0]=13.1875f;
		notas [23,1]=1f;
		notas [23,2]=1.15625f;
		notas [23,3]=0f;
		notas [23,4]=0;
		
		notas [24,0]=14.5625f;
		notas [24,1]=4f;
		notas [24,2]=0.8125f;
		// Row 24 opens the first column-3 block of this set, which runs through row 31: 31 − 24 +
		// 1 = 8, the value written to largoStar[0] below. Rows 26 and 27 form a shared-value pair
		// inside the block, and both count toward the eight.
		notas [24,3]=1f;
		notas [24,4]=0;
		
		notas [25,0]=15.5625f;
		notas [25,1]=3f;
		notas [25,2]=0f;
		notas [25,3]=1f;
		notas [25,4]=0;
		
		notas [26,0]=15.9375f;
		notas [26,1]=3f;
		notas [26,2]=0.78125f;
		notas [26,3]=1f;
		notas [26,4]=0;
		
		notas [27,0]=15.9375f;
		notas [27,1]=4f;
		notas [27,2]=0.78125f;
		notas [27,3]=1f;
		notas [27,4]=0;
		
		notas [28,0]=16.90625f;
		notas [28,1]=2f;
		notas [28,2]=0f;
		notas [28,3]=1f;
		notas [28,4]=0;
		
		notas [29,0]=17.25f;
		notas [29,1]=3f;
		notas [29,2]=0.8125f;
		notas [29,3]=1f;
		notas [29,4]=0;
		
		notas [30,0]=18.34375f;
		notas [30,1]=2f;
		notas [30,2]=0f;
		notas [30,3]=1f;
		notas [30,4]=0;
		
		notas [31,0]=18.65625f;
		notas [31,1]=1f;
		notas [31,2]=1.0625f;
		notas [31,3]=1f;
		notas [31,4]=0;
		
		notas [32,0]=20.0f;
		notas [32,1]=3f;
		notas [32,2]=0.78125f;
		// Column 3 returns to 0 here, so row 32 is the first row after the eight-row block.
		notas [32,3]=0f;
		notas [32,4]=0;
		
		notas [33,0]=21.03125f;
		notas [33,1]=3f;
		notas [33,2]=0f;
		notas [33,3]=0f;
		notas [33,4]=0;
		
		notas [34,0]=21.03125f;
		notas [34,1]=4f;
		notas [34,2]=0f;
		notas [34,3]=0f;
		notas [34,4]=0;
		
		notas [35,0]=21.40625f;
		notas [35,1]=4f;
		notas [35,2]=0.65625f;
		notas [35,3]=0f;
		notas [35,4]=0;
		
		notas [36,0]=22.25f;
		notas [36,1]=2f;
		notas [36,2]=0f;
		notas [36,3]=0f;
		notas [36,4]=0;
		
		notas [37,0]=22.25f;
		notas [37,1]=4f;
		notas [37,2]=0f;
		notas [37,3]=0f;
		notas [37,4]=0;
		
		notas [38,0]=22.75f;
		notas [38,1]=2f;
		notas [38,2]=0.6875f;
		notas [38,3]=0f;
		notas [38,4]=0;
		
		notas [39,0]=23.625f;
		notas [39,1]=1f;
		notas [39,2]=0f;
		notas [39,3]=0f;
		notas [39,4]=0;
		
		notas [40,0]=23.625f;
		notas [40,1]=2f;
		notas [40,2]=0f;
		notas [40,3]=0f;
		notas [40,4]=0;
		
		notas [41,0]=24.15625f;
		notas [41,1]=1f;
		notas [41,2]=1.03125f;
		notas [41,3]=0f;
		notas [41,4]=0;
		
		notas [42,0]=25.5f;
		notas [42,1]=2f;
		notas [42,2]=0.78125f;
		notas [42,3]=0f;
		notas [42,4]=0;
		
		notas [43,0]=26.53125f;
		notas [43,1]=2f;
		notas [43,2]=0f;
		notas [43,3]=0f;
		notas [43,4]=0;
		
		notas [44,0]=26.53125f;
		notas [44,1]=4f;
		notas [44,2]=0f;
		notas [44,3]=0f;
		notas [44,4]=0;
		
		notas [45,0]=26.90625f;
		notas [45,1]=4f;
		notas [45,2]=0.6875f;
		notas [45,3]=0f;
		notas [45,4]=0;
		
		notas [46,0]=27.75f;
		notas [46,1]=2f;
		notas [46,2]=0f;
		notas [46,3]=0f;
		notas [46,4]=0;
		
		notas [47,0]=27.75f;
		notas [47,1]=3f;
		notas [47,2]=0f;
		notas [47,3]=0f;
		notas [47,4]=0;
		
		notas [48,0]=28.28125f;
		notas [48,1]=2f;
		notas [48,2]=0.6875f;
		notas [48,3]=0f;
		notas [48,4]=0;
		
		notas [49,0]=29.15625f;
		notas [49,1]=1f;
		notas [49,2]=0f;
		notas [49,3]=0f;
		notas [49,4]=0;
		
		notas [50,0]=29.15625f;
		notas [50,1]=2f;
		notas [50,2]=0f;
		notas [50,3]=0f;
		notas [50,4]=0;
		
		notas [51,0]=29.625f;
		notas [51,1]=1f;
		notas [51,2]=1.03125f;
		notas [51,3]=0f;
		notas [51,4]=0;
		
		notas [52,0]=30.96875f;
		notas [52,1]=3f;
		notas [52,2]=0.8125f;
		// Rows 52 to 58 form the second block, seven rows, matching largoStar[1] = 7. The pairs at
		// 32.03125 (rows 53 and 54) and 33.25 (rows 56 and 57) each count as two rows.
		notas [52,3]=1f;
		notas [52,4]=0;
		
		notas [53,0]=32.03125f;
		notas [53,1]=3f;
		notas [53,2]=0f;
		notas [53,3]=1f;
		notas [53,4]=0;
		
		notas [54,0]=32.03125f;
		notas [54,1]=4f;
		notas [54,2]=0f;
		notas [54,3]=1f;
		notas [54,4]=0;
		
		notas [55,0]=32.375f;
		notas [55,1]=4f;
		notas [55,2]=0.6875f;
		notas [55,3]=1f;
		notas [55,4]=0;
		
		notas [56,0]=33.25f;
		notas [56,1]=2f;
		notas [56,2]=0f;
		notas [56,3]=1f;
		notas [56,4]=0;
		
		notas [57,0]=33.25f;
		notas [57,1]=4f;
		notas [57,2]=0f;
		notas [57,3]=1f;
		notas [57,4]=0;
		
		notas [58,0]=33.75f;
		notas [58,1]=2f;
		notas [58,2]=1.09375f;
		notas [58,3]=1f;
		notas [58,4]=0;
		
		notas [59,0]=35.09375f;
		notas [59,1]=3f;
		notas [59,2]=1.09375f;
		notas [59,3]=0f;
		notas [59,4]=0;
		
		notas [60,0]=35.09375f;
		notas [60,1]=4f;
		notas [60,2]=1.09375f;
		notas [60,3]=0f;
		notas [60,4]=0;
		
		notas [61,0]=36.46875f;
		notas [61,1]=1f;
		notas [61,2]=0.65625f;
		notas [61,3]=0f;
		notas [61,4]=0;
		
		notas [62,0]=37.3125f;
		notas [62,1]=1f;
		notas [62,2]=0f;
		notas [62,3]=0f;
		notas [62,4]=0;
		
		notas [63,0]=37.3125f;
		notas [63,1]=3f;
		notas [63,2]=0f;
		notas [63,3]=0f;
		notas [63,4]=0;
		
		notas [64,0]=37.84375f;
		notas [64,1]=3f;
		notas [64,2]=0.65625f;
		notas [64,3]=0f;
		notas [64,4]=0;
		
		notas [65,0]=38.75f;
		notas [65,1]=1f;
		notas [65,2]=0f;
		notas [65,3]=0f;
		notas [65,4]=0;
		
		notas [66,0]=38.75f;
		notas [66,1]=2f;
		notas [66,2]=0f;
		notas [66,3]=0f;
		notas [66,4]=0;
		
		notas [67,0]=39.21875f;
		notas [67,1]=1f;
		notas [67,2]=1f;
		notas [67,3]=0f;
		notas [67,4]=0;
		
		notas [68,0]=40.4375f;
		notas [68,1]=4f;
		notas [68,2]=0f;
		notas [68,3]=0f;
		notas [68,4]=0;
		
		notas [69,0]=40.625f;
		notas [69,1]=4f;
		notas [69,2]=0f;
		notas [69,3]=0f;
		notas [69,4]=0;
		
		notas [70,0]=40.8125f;
		notas [70,1]=3f;
		notas [70,2]=0f;
		notas [70,3]=0f;
		// First row in any set with column 4 set to 1. It sits in a stretch from row 68 to row 71
		// where column 2 is 0 and column 0 steps by 0.1875 each time: 40.4375, 40.625, 40.8125,
		// 41.0.
		notas [70,4]=1;
		
		notas [71,0]=41.0f;
		notas [71,1]=3f;
		notas [71,2]=0f;
		notas [71,3]=0f;
		notas [71,4]=0;
		
		notas [72,0]=41.28125f;
		notas [72,1]=2f;
		notas [72,2]=0.5625f;
		notas [72,3]=0f;
		notas [72,4]=0;
		
		notas [73,0]=42.0f;
		notas [73,1]=4f;
		notas [73,2]=0.59375f;
		notas [73,3]=0f;
		notas [73,4]=0;
		
		notas [74,0]=42.8125f;
		notas [74,1]=3f;
		notas [74,2]=0f;
		notas [74,3]=0f;
		notas [74,4]=0;
		
		notas [75,0]=43.03125f;
		notas [75,1]=3f;
		notas [75,2]=0f;
		notas [75,3]=0f;
		notas [75,4]=0;
		
		notas [76,0]=43.34375f;
		notas [76,1]=1f;
		notas [76,2]=1.15625f;
		notas [76,3]=0f;
		notas [76,4]=0;
		
		notas [77,0]=44.75f;
		notas [77,1]=4f;
		notas [77,2]=0.625f;
		notas [77,3]=0f;
		notas [77,4]=0;
		
		notas [78,0]=45.59375f;
		notas [78,1]=3f;
		notas [78,2]=0f;
		notas [78,3]=0f;
		notas [78,4]=0;
		
		notas [79,0]=45.8125f;
		notas [79,1]=3f;
		notas [79,2]=0f;
		notas [79,3]=0f;
		notas [79,4]=0;
		
		notas [80,0]=46.125f;
		notas [80,1]=1f;
		notas [80,2]=1.15625f;
		notas [80,3]=0f;
		notas [80,4]=0;
		
		notas [81,0]=47.46875f;
		notas [81,1]=4f;
		notas [81,2]=0.8125f;
		// Rows 81 to 90 form the third block, ten rows, the longest in this set, matching
		// largoStar[2] = 10. It contains shared-value pairs at 48.5, 49.875 and 51.21875.
		notas [81,3]=1f;
		notas [81,4]=0;
		
		notas [82,0]=48.5f;
		notas [82,1]=2f;
		notas [82,2]=0f;
		notas [82,3]=1f;
		notas [82,4]=0;
		
		notas [83,0]=48.5f;
		notas [83,1]=4f;
		notas [83,2]=0f;
		notas [83,3]=1f;
		notas [83,4]=0;
		
		notas [84,0]=48.84375f;
		notas [84,1]=2f;
		notas [84,2]=0.78125f;
		notas [84,3]=1f;
		notas [84,4]=0;
		
		notas [85,0]=49.875f;
		notas [85,1]=3f;
		notas [85,2]=0f;
		notas [85,3]=1f;
		notas [85,4]=0;
		
		notas [86,0]=49.875f;
		notas [86,1]=4f;
		notas [86,2]=0f;
		notas [86,3]=1f;
		notas [86,4]=0;
		
		notas [87,0]=50.1875f;
		notas [87,1]=4f;
		notas [87,2]=0.8125f;
		notas [87,3]=1f;
		notas [87,4]=0;
		
		notas [88,0]=51.21875f;
		notas [88,1]=2f;
		notas [88,2]=0f;
		notas [88,3]=1f;
		notas [88,4]=0;
		
		notas [89,0]=51.21875f;
		notas [89,1]=4f;
		notas [89,2]=0f;
		notas [89,3]=1f;
		notas [89,4]=0;
		
		notas [90,0]=51.5625f;
		notas [90,1]=2f;
		notas [90,2]=1.15625f;
		notas [90,3]=1f;
		notas [90,4]=0;
		
		notas [91,0]=52.9375f;
		notas [91,1]=3f;
		notas [91,2]=0.84375f;
		notas [91,3]=0f;
		notas [91,4]=0;
		
		notas [92,0]=53.96875f;
		notas [92,1]=3f;
		notas [92,2]=0f;
		notas [92,3]=0f;
		notas [92,4]=0;
		
		notas [93,0]=53.96875f;
		notas [93,1]=4f;
		notas [93,2]=0f;
		notas [93,3]=0f;
		notas [93,4]=0;
		
		notas [94,0]=54.3125f;
		notas [94,1]=4f;
		notas [94,2]=0.65625f;
		notas [94,3]=0f;
		notas [94,4]=0;
		
		notas [95,0]=55.15625f;
		notas [95,1]=2f;
		notas [95,2]=0f;
		notas [95,3]=0f;
		notas [95,4]=0;
		
		notas [96,0]=55.40625f;
		notas [96,1]=2f;
		notas [96,2]=0f;
		notas [96,3]=0f;
		notas [96,4]=0;
		
		notas [97,0]=55.6875f;
		notas [97,1]=1f;
		notas [97,2]=0.6875f;
		notas [97,3]=0f;
		notas [97,4]=0;
		
		notas [98,0]=56.53125f;
		notas [98,1]=3f;
		notas [98,2]=0f;
		notas [98,3]=0f;
		notas [98,4]=0;
		
		notas [99,0]=56.78125f;
		notas [99,1]=3f;
		notas [99,2]=0f;
		notas [99,3]=0f;
		notas [99,4]=0;
		
		notas [100,0]=57.0625f;
		notas [100,1]=2f;
		notas [100,2]=1.03125f;
		notas [100,3]=0f;
		notas [100,4]=0;
		
		notas [101,0]=58.4375f;
		notas [101,1]=3f;
		notas [101,2]=0.8125f;
		notas [101,3]=0f;
		notas [101,4]=0;
		
		notas [102,0]=59.46875f;
		notas [102,1]=3f;
		notas [102,2]=0f;
		notas [102,3]=0f;
		notas [102,4]=0;
		
		notas [103,0]=59.46875f;
		notas [103,1]=4f;
		notas [103,2]=0f;
		notas [103,3]=0f;
		notas [103,4]=0;
		
		notas [104,0]=59.84375f;
		notas [104,1]=4f;
		notas [104,2]=0.625f;
		notas [104,3]=0f;
		notas [104,4]=0;
		
		notas [105,0]=60.65625f;
		notas [105,1]=2f;
		notas [105,2]=0f;
		notas [105,3]=0f;
		notas [105,4]=0;
		
		notas [106,0]=60.90625f;
		notas [106,1]=2f;
		notas [106,2]=0f;
		notas [106,3]=0f;
		notas [106,4]=0;
		
		notas [107,0]=61.1875f;
		notas [107,1]=1f;
		notas [107,2]=0.6875f;
		notas [107,3]=0f;
		notas [107,4]=0;
		
		notas [108,0]=62.0625f;
		notas [108,1]=3f;
		notas [108,2]=0f;
		notas [108,3]=0f;
		notas [108,4]=0;
		
		notas [109,0]=62.3125f;
		notas [109,1]=3f;
		notas [109,2]=0f;
		notas [109,3]=0f;
		notas [109,4]=0;
		
		notas [110,0]=62.5625f;
		notas [110,1]=2f;
		notas [110,2]=1.0625f;
		notas [110,3]=0f;
		notas [110,4]=0;
		
		notas [111,0]=63.9375f;
		notas [111,1]=3f;
		notas [111,2]=0.8125f;
		// Rows 111 to 117 form the fourth block, seven rows, matching largoStar[3] = 7. Row 118,
		// at 68, clears column 3.
		notas [111,3]=1f;
		notas [111,4]=0;
		
		notas [112,0]=64.96875f;
		notas [112,1]=3f;
		notas [112,2]=0f;
		notas [112,3]=1f;
		notas [112,4]=0;
		
		notas [113,0]=64.96875f;
		notas [113,1]=4f;
		notas [113,2]=0f;
		notas [113,3]=1f;
		notas [113,4]=0;
		
		notas [114,0]=65.34375f;
		notas [114,1]=4f;
		notas [114,2]=0.625f;
		notas [114,3]=1f;
		notas [114,4]=0;
		
		notas [115,0]=66.15625f;
		notas [115,1]=2f;
		notas [115,2]=0f;
		notas [115,3]=1f;
		notas [115,4]=0;
		
		notas [116,0]=66.40625f;
		notas [116,1]=2f;
		notas [116,2]=0f;
		notas [116,3]=1f;
		notas [116,4]=0;
		
		notas [117,0]=66.625f;
		notas [117,1]=3f;
		notas [117,2]=1.09375f;
		notas [117,3]=1f;
		notas [117,4]=0;
		
		notas [118,0]=68f;
		notas [118,1]=4f;
		notas [118,2]=1.09375f;
		notas [118,3]=0f;
		notas [118,4]=0;
		
		notas [119,0]=69.375f;
		notas [119,1]=3f;
		notas [119,2]=0.65625f;
		notas [119,3]=0f;
		notas [119,4]=0;
		
		notas [120,0]=70.25f;
		notas [120,1]=2f;
		notas [120,2]=0f;
		notas [120,3]=0f;
		notas [120,4]=0;
		
		notas [121,0]=70.5f;
		notas [121,1]=2f;
		notas [121,2]=0f;
		notas [121,3]=0f;
		notas [121,4]=0;
		
		notas [122,0]=70.75f;
		notas [122,1]=3f;
		notas [122,2]=0.65625f;
		notas [122,3]=0f;
		notas [122,4]=0;
		
		notas [123,0]=71.625f;
		notas [123,1]=2f;
		notas [123,2]=0f;
		notas [123,3]=0f;
		notas [123,4]=0;
		
		notas [124,0]=71.875f;
		notas [124,1]=2f;
		notas [124,2]=0f;
		notas [124,3]=0f;
		notas [124,4]=0;
		
		notas [125,0]=72.15625f;
		notas [125,1]=1f;
		notas [125,2]=1.125f;
		notas [125,3]=0f;
		notas [125,4]=0;
		
		notas [126,0]=73.53125f;
		notas [126,1]=2f;
		notas [126,2]=1.15625f;
		notas [126,3]=0f;
		notas [126,4]=0;
		
		notas [127,0]=74.90625f;
		notas [127,1]=2f;
		notas [127,2]=1.09375f;
		notas [127,3]=0f;
		notas [127,4]=0;
		
		notas [128,0]=74.90625f;
		notas [128,1]=4f;
		notas [128,2]=1.09375f;
		notas [128,3]=0f;
		notas [128,4]=0;
		
		notas [129,0]=76.21875f;
		notas [129,1]=3f;
		notas [129,2]=0.65625f;
		notas [129,3]=0f;
		notas [129,4]=0;
		
		notas [130,0]=77.125f;
		notas [130,1]=2f;
		notas [130,2]=0f;
		notas [130,3]=0f;
		notas [130,4]=0;
		
		notas [131,0]=77.375f;
		notas [131,1]=2f;
		notas [131,2]=0f;
		notas [131,3]=0f;
		notas [131,4]=0;
		
		notas [132,0]=77.625f;
		notas [132,1]=1f;
		notas [132,2]=0.6875f;
		notas [132,3]=0f;
		notas [132,4]=0;
		
		notas [133,0]=78.46875f;
		notas [133,1]=3f;
		notas [133,2]=0.375f;
		notas [133,3]=0f;
		notas [133,4]=0;
		
		notas [134,0]=79.0f;
		notas [134,1]=4f;
		notas [134,2]=0.40625f;
		notas [134,3]=0f;
		notas [134,4]=0;
		
		notas [135,0]=79.5625f;
		notas [135,1]=2f;
		notas [135,2]=0f;
		notas [135,3]=0f;
		notas [135,4]=0;
		
		notas [136,0]=79.90625f;
		notas [136,1]=1f;
		notas [136,2]=0f;
		// Rows 136 to 141 form the fifth block, six rows, matching largoStar[4] = 6. Rows 138 and
		// 141 also set column 4, so columns 3 and 4 can both be 1 on the same row.
		notas [136,3]=1f;
		notas [136,4]=0;
		
		notas [137,0]=80.0625f;
		notas [137,1]=1f;
		notas [137,2]=0f;
		notas [137,3]=1f;
		notas [137,4]=0;
		
		notas [138,0]=80.25f;
		notas [138,1]=2f;
		notas [138,2]=0f;
		notas [138,3]=1f;
		notas [138,4]=1;
		
		notas [139,0]=80.5625f;
		notas [139,1]=3f;
		notas [139,2]=0f;
		notas [139,3]=1f;
		notas [139,4]=0;
		
		notas [140,0]=80.71875f;
		notas [140,1]=3f;
		notas [140,2]=0f;
		notas [140,3]=1f;
		notas [140,4]=0;
		
		notas [141,0]=80.90625f;
		notas [141,1]=4f;
		notas [141,2]=0.5f;
		notas [141,3]=1f;
		notas [141,4]=1;
		
		notas [142,0]=81.71875f;
		notas [142,1]=2f;
		notas [142,2]=0f;
		notas [142,3]=0f;
		notas [142,4]=0;
		
		notas [143,0]=82.25f;
		notas [143,1]=1f;
		notas [143,2]=0f;
		notas [143,3]=0f;
		notas [143,4]=0;
		
		notas [144,0]=82.75f;
		notas [144,1]=3f;
		notas [144,2]=0f;
		notas [144,3]=0f;
		notas [144,4]=0;
		
		notas [145,0]=83.09375f;
		notas [145,1]=3f;
		notas [145,2]=0.875f;
		notas [145,3]=0f;
		notas [145,4]=0;
		
		notas [146,0]=84.15625f;
		notas [146,1]=2f;
		notas [146,2]=0f;
		notas [146,3]=0f;
		notas [146,4]=0;
		
		notas [147,0]=84.5f;
		notas [147,1]=1f;
		notas [147,2]=0f;
		notas [147,3]=0f;
		notas [147,4]=0;
		
		notas [148,0]=85.03125f;
		notas [148,1]=2f;
		notas [148,2]=0.53125f;
		notas [148,3]=0f;
		notas [148,4]=0;
		
		notas [149,0]=85.78125f;
		notas [149,1]=2f;
		notas [149,2]=0f;
		// Rows 149 to 152 form the sixth and last block, four rows, matching largoStar[5] = 4. Row
		// 153 clears column 3.
		notas [149,3]=1f;
		notas [149,4]=0;
		
		notas [150,0]=86.15625f;
		notas [150,1]=3f;
		notas [150,2]=0f;
		notas [150,3]=1f;
		notas [150,4]=0;
		
		notas [151,0]=86.5f;
		notas [151,1]=4f;
		notas [151,2]=0f;
		notas [151,3]=1f;
		notas [151,4]=0;
		
		notas [152,0]=86.71875f;
		notas [152,1]=4f;
		notas [152,2]=0.40625f;
		notas [152,3]=1f;
		notas [152,4]=0;
		
		notas [153,0]=87.25f;
		notas [153,1]=1f;
		// From row 153 to row 168, column 2 stays 0 for sixteen rows. Column 0 advances by 0.3125
		// to 0.40625 between consecutive rows; for example, 87.25 to 87.59375 is a step of
		// 0.34375.
		notas [153,2]=0f;
		notas [153,3]=0f;
		notas [153,4]=0;
		
		notas [154,0]=87.59375f;
		notas [154,1]=1f;
		notas [154,2]=0f;
		notas [154,3]=0f;
		notas [154,4]=0;
		
		notas [155,0]=87.9375f;
		notas [155,1]=2f;
		notas [155,2]=0f;
		notas [155,3]=0f;
		notas [155,4]=0;
		
		notas [156,0]=88.28125f;
		notas [156,1]=1f;
		notas [156,2]=0f;
		notas [156,3]=0f;
		notas [156,4]=0;
		
		notas [157,0]=88.59375f;
		notas [157,1]=4f;
		notas [157,2]=0f;
		notas [157,3]=0f;
		notas [157,4]=0;
		
		notas [158,0]=88.9375f;
		notas [158,1]=4f;
		notas [158,2]=0f;
		notas [158,3]=0f;
		notas [158,4]=0;
		
		notas [159,0]=89.28125f;
		notas [159,1]=3f;
		notas [159,2]=0f;
		notas [159,3]=0f;
		notas [159,4]=0;
		
		notas [160,0]=89.65625f;
		notas [160,1]=4f;
		notas [160,2]=0f;
		notas [160,3]=0f;
		notas [160,4]=0;
		
		notas [161,0]=90.0f;
		notas [161,1]=2f;
		notas [161,2]=0f;
		notas [161,3]=0f;
		notas [161,4]=0;
		
		notas [162,0]=90.3125f;
		notas [162,1]=2f;
		notas [162,2]=0f;
		notas [162,3]=0f;
		notas [162,4]=0;
		
		notas [163,0]=90.625f;
		notas [163,1]=3f;
		notas [163,2]=0f;
		notas [163,3]=0f;
		notas [163,4]=0;
		
		notas [164,0]=90.96875f;
		notas [164,1]=2f;
		notas [164,2]=0f;
		notas [164,3]=0f;
		notas [164,4]=0;
		
		notas [165,0]=91.375f;
		notas [165,1]=4f;
		notas [165,2]=0f;
		notas [165,3]=0f;
		notas [165,4]=0;
		
		notas [166,0]=91.71875f;
		notas [166,1]=3f;
		notas [166,2]=0f;
		notas [166,3]=0f;
		notas [166,4]=0;
		
		notas [167,0]=92.0625f;
		notas [167,1]=2f;
		notas [167,2]=0f;
		notas [167,3]=0f;
		notas [167,4]=0;
		
		notas [168,0]=92.40625f;
		notas [168,1]=2f;
		notas [168,2]=0f;
		notas [168,3]=0f;
		notas [168,4]=0;
		
		notas [169,0]=92.71875f;
		notas [169,1]=1f;
		notas [169,2]=0.65625f;
		notas [169,3]=0f;
		notas [169,4]=0;
		
		notas [170,0]=93.59375f;
		notas [170,1]=3f;
		notas [170,2]=0f;
		notas [170,3]=0f;
		notas [170,4]=0;
		
		notas [171,0]=94.03125f;
		notas [171,1]=2f;
		notas [171,2]=0.71875f;
		notas [171,3]=0f;
		notas [171,4]=0;
		
		notas [172,0]=94.84375f;
		notas [172,1]=4f;
		notas [172,2]=0.5f;
		notas [172,3]=0f;
		notas [172,4]=0;
		
		notas [173,0]=95.53125f;
		notas [173,1]=4f;
		notas [173,2]=0.5625f;
		notas [173,3]=0f;
		notas [173,4]=0;
		
		notas [174,0]=96.3125f;
		notas [174,1]=3f;
		notas [174,2]=0.59375f;
		notas [174,3]=0f;
		notas [174,4]=0;
		
		notas [175,0]=97.03125f;
		// Rows 175 to 183 advance column 0 in steps of 0.25 or 0.28125, with each column-1 value
		// repeated on two or three consecutive rows: 1, 1, 2, 2, 3, 3, 4, 4, 4.
		notas [175,1]=1f;
		notas [175,2]=0f;
		notas [175,3]=0f;
		notas [175,4]=0;
		
		notas [176,0]=97.28125f;
		notas [176,1]=1f;
		notas [176,2]=0f;
		notas [176,3]=0f;
		notas [176,4]=0;
		
		notas [177,0]=97.53125f;
		notas [177,1]=2f;
		notas [177,2]=0f;
		notas [177,3]=0f;
		notas [177,4]=0;
		
		notas [178,0]=97.78125f;
		notas [178,1]=2f;
		notas [178,2]=0f;
		notas [178,3]=0f;
		notas [178,4]=0;
		
		notas [179,0]=98.0625f;
		notas [179,1]=3f;
		notas [179,2]=0f;
		notas [179,3]=0f;
		notas [179,4]=0;
		
		notas [180,0]=98.34375f;
		notas [180,1]=3f;
		notas [180,2]=0f;
		notas [180,3]=0f;
		notas [180,4]=0;
		
		notas [181,0]=98.625f;
		notas [181,1]=4f;
		notas [181,2]=0f;
		notas [181,3]=0f;
		notas [181,4]=0;
		
		notas [182,0]=98.875f;
		notas [182,1]=4f;
		notas [182,2]=0f;
		notas [182,3]=0f;
		notas [182,4]=0;
		
		notas [183,0]=99.125f;
		notas [183,1]=4f;
		notas [183,2]=0f;
		notas [183,3]=0f;
		notas [183,4]=0;
		
		notas [184,0]=99.375f;
		notas [184,1]=2f;
		notas [184,2]=0.96875f;
		notas [184,3]=0f;
		notas [184,4]=0;
		
		// The set ends on a shared-value pair at 99.375, with column-1 values of 2 and 4 and the
		// same column 2, 0.96875.
		notas [185,0]=99.375f;
		notas [185,1]=4f;
		notas [185,2]=0.96875f;
		notas [185,3]=0f;
		notas [185,4]=0;
		
		// Marker for this set. If hard ran earlier on the same instance, rows 187 to 250 still
		// hold hard's rows and row 251 still holds hard's -1. If easy ran earlier, its marker at
		// row 105 has already been overwritten by this method's row 105.
		notas [186,0]=-1;
		
		// Block lengths 8, 7, 10, 7, 6, 4, in row order. They sum to 42, the count of rows in this
		// set with column 3 set to 1.
		largoStar[0]=8;
		largoStar[1]=7;
		largoStar[2]=10;
		largoStar[3]=7;
		largoStar[4]=6;
		largoStar[5]=4;
	}

	/// <summary>
	/// Writes 251 rows, indices 0 to 250, and the marker at row 251, making it the largest of the
	/// three sets. It keeps normal's shared-value pairs and adds more, for example rows 4 and 5 at
	/// 4.9375, which is a single row in normal. Column 4 is 1 on fifteen rows, most of them between
	/// rows 189 and 242.
	/// </summary>
	public void hard(){
		notas [0,0]=3.5625f;
		notas [0,1]=4f;
		notas [0,2]=0.6875f;
		notas [0,3]=0f;
		notas [0,4]=0;
		
		notas [1,0]=4.4375f;
		notas [1,1]=2f;
		notas [1,2]=0f;
		notas [1,3]=0f;
		notas [1,4]=0;
		
		// Rows 1 and 2 share 4.4375, where normal has one row. The extra row here has a column-1
		// value of 3.
		notas [2,0]=4.4375f;
		notas [2,1]=3f;
		notas [2,2]=0f;
		notas [2,3]=0f;
		notas [2,4]=0;
		
		notas [3,0]=4.65625f;
		notas [3,1]=2f;
		notas [3,2]=0f;
		notas [3,3]=0f;
		notas [3,4]=0;
		
		notas [4,0]=4.9375f;
		notas [4,1]=3f;
		notas [4,2]=0.59375f;
		notas [4,3]=0f;
		notas [4,4]=0;
		
		notas [5,0]=4.9375f;
		notas [5,1]=4f;
		notas [5,2]=0.59375f;
		notas [5,3]=0f;
		notas [5,4]=0;
		
		notas [6,0]=5.8125f;
		notas [6,1]=2f;
		notas [6,2]=0f;
		notas [6,3]=0f;
		notas [6,4]=0;
		
		notas [7,0]=6.0625f;
		notas [7,1]=1f;
		notas [7,2]=0f;
		notas [7,3]=0f;
		notas [7,4]=0;
		
		notas [8,0]=6.0625f;
		notas [8,1]=2f;
		notas [8,2]=0f;
		notas [8,3]=0f;
		notas [8,4]=0;
		
		notas [9,0]=6.3125f;
		notas [9,1]=1f;
		notas [9,2]=0.84375f;
		notas [9,3]=0f;
		notas [9,4]=0;
		
		notas [10,0]=7.5f;
		notas [10,1]=4f;
		notas [10,2]=0f;
		notas [10,3]=0f;
		notas [10,4]=0;
		
		notas [11,0]=7.71875f;
		notas [11,1]=4f;
		notas [11,2]=0f;
		notas [11,3]=0f;
		notas [11,4]=0;
		
		notas [12,0]=7.96875f;
		notas [12,1]=3f;
		notas [12,2]=0f;
		notas [12,3]=0f;
		notas [12,4]=0;
		
		notas [13,0]=7.96875f;
		notas [13,1]=4f;
		notas [13,2]=0f;
		notas [13,3]=0f;
		notas [13,4]=0;
		
		notas [14,0]=8.3125f;
		notas [14,1]=2f;
		notas [14,2]=0.59375f;
		notas [14,3]=0f;
		notas [14,4]=0;
		
		notas [15,0]=8.3125f;
		notas [15,1]=4f;
		notas [15,2]=0.59375f;
		notas [15,3]=0f;
		notas [15,4]=0;
		
		notas [16,0]=9.09375f;
		notas [16,1]=3f;
		notas [16,2]=0.59375f;
		notas [16,3]=0f;
		notas [16,4]=0;
		
		notas [17,0]=9.09375f;
		notas [17,1]=4f;
		notas [17,2]=0.59375f;
		notas [17,3]=0f;
		notas [17,4]=0;
		
		notas [18,0]=9.90625f;
		notas [18,1]=2f;
		notas [18,2]=0f;
		notas [18,3]=0f;
		notas [18,4]=0;
		
		notas [19,0]=10.15625f;
		notas [19,1]=1f;
		notas [19,2]=0f;
		notas [19,3]=0f;
		notas [19,4]=0;
		
		notas [20,0]=10.15625f;
		notas [20,1]=2f;
		notas [20,2]=0f;
		notas [20,3]=0f;
		notas [20,4]=0;
		
		notas [21,0]=10.40625f;
		notas [21,1]=1f;
		notas [21,2]=1.15625f;
		notas [21,3]=0f;
		notas [21,4]=0;
		
		notas [22,0]=11.78125f;
		notas [22,1]=2f;
		notas [22,2]=0.625f;
		notas [22,3]=0f;
		notas [22,4]=0;
		
		notas [23,0]=11.78125f;
		notas [23,1]=4f;
		notas [23,2]=0.625f;
		notas [23,3]=0f;
		notas [23,4]=0;
		
		notas [24,0]=12.65625f;
		notas [24,1]=2f;
		notas [24,2]=0f;
		notas [24,3]=0f;
		notas [24,4]=0;
		
		notas [25,0]=12.875f;
		notas [25,1]=1f;
		notas [25,2]=0f;
		notas [25,3]=0f;
		notas [25,4]=0;
		
		notas [26,0]=12.875f;
		notas [26,1]=2f;
		notas [26,2]=0f;
		notas [26,3]=0f;
		notas [26,4]=0;
		
		notas [27,0]=13.15625f;
		notas [27,1]=1f;
		notas [27,2]=1.15625f;
		notas [27,3]=0f;
		notas [27,4]=0;
		
		notas [28,0]=14.5625f;
		notas [28,1]=2f;
		notas [28,2]=0.8125f;
		// Rows 28 to 38 form the first column-3 block, eleven rows, matching largoStar[0] = 11. It
		// sits later in the row order than normal's first block because more rows precede it,
		// though both open at the column-0 value 14.5625.
		notas [28,3]=1f;
		notas [28,4]=0;
		
		notas [29,0]=14.5625f;
		notas [29,1]=4f;
		notas [29,2]=0.8125f;
		notas [29,3]=1f;
		notas [29,4]=0;
		
		notas [30,0]=15.5625f;
		notas [30,1]=3f;
		notas [30,2]=0f;
		notas [30,3]=1f;
		notas [30,4]=0;
		
		notas [31,0]=15.9375f;
		notas [31,1]=3f;
		notas [31,2]=0.78125f;
		notas [31,3]=1f;
		notas [31,4]=0;
		
		notas [32,0]=15.9375f;
		notas [32,1]=4f;
		notas [32,2]=0.78125f;
		notas [32,3]=1f;
		notas [32,4]=0;
		
		notas [33,0]=16.90625f;
		notas [33,1]=2f;
		notas [33,2]=0f;
		notas [33,3]=1f;
		notas [33,4]=0;
		
		notas [34,0]=17.25f;
		notas [34,1]=2f;
		notas [34,2]=0.8125f;
		notas [34,3]=1f;
		notas [34,4]=0;
		
		notas [35,0]=17.25f;
		notas [35,1]=3f;
		notas [35,2]=0.8125f;
		notas [35,3]=1f;
		notas [35,4]=0;
		
		notas [36,0]=18.34375f;
		notas [36,1]=2f;
		notas [36,2]=0f;
		notas [36,3]=1f;
		notas [36,4]=0;
		
		notas [37,0]=18.65625f;
		notas [37,1]=1f;
		notas [37,2]=1.0625f;
		notas [37,3]=1f;
		notas [37,4]=0;
		
		notas [38,0]=18.65625f;
		notas [38,1]=2f;
		notas [38,2]=1.0625f;
		notas [38,3]=1f;
		notas [38,4]=0;
		
		notas [39,0]=20f;
		notas [39,1]=3f;
		notas [39,2]=0.78125f;
		notas [39,3]=0f;
		notas [39,4]=0;
		
		notas [40,0]=21.03125f;
		notas [40,1]=3f;
		notas [40,2]=0f;
		notas [40,3]=0f;
		notas [40,4]=0;
		
		notas [41,0]=21.03125f;
		notas [41,1]=4f;
		notas [41,2]=0f;
		notas [41,3]=0f;
		notas [41,4]=0;
		
		notas [42,0]=21.40625f;
		notas [42,1]=4f;
		notas [42,2]=0.65625f;
		notas [42,3]=0f;
		notas [42,4]=0;
		
		notas [43,0]=22.25f;
		notas [43,1]=2f;
		notas [43,2]=0f;
		notas [43,3]=0f;
		notas [43,4]=0;
		
		notas [44,0]=22.25f;
		notas [44,1]=4f;
		notas [44,2]=0f;
		notas [44,3]=0f;
		notas [44,4]=0;
		
		// Rows 45 and 46 add a pair at 22.46875 between normal's values 22.25 and 22.75, with
		// column-1 values of 2 and 3.
		notas [45,0]=22.46875f;
		notas [45,1]=2f;
		notas [45,2]=0f;
		notas [45,3]=0f;
		notas [45,4]=0;
		
		notas [46,0]=22.46875f;
		notas [46,1]=3f;
		notas [46,2]=0f;
		notas [46,3]=0f;
		notas [46,4]=0;
		
		notas [47,0]=22.75f;
		notas [47,1]=2f;
		notas [47,2]=0.6875f;
		notas [47,3]=0f;
		notas [47,4]=0;
		
		notas [48,0]=23.625f;
		notas [48,1]=1f;
		notas [48,2]=0f;
		notas [48,3]=0f;
		notas [48,4]=0;
		
		notas [49,0]=23.625f;
		notas [49,1]=2f;
		notas [49,2]=0f;
		notas [49,3]=0f;
		notas [49,4]=0;
		
		notas [50,0]=23.84375f;
		notas [50,1]=1f;
		notas [50,2]=0f;
		notas [50,3]=0f;
		notas [50,4]=0;
		
		notas [51,0]=24.125f;
		notas [51,1]=1f;
		notas [51,2]=1.03125f;
		notas [51,3]=0f;
		notas [51,4]=0;
		
		notas [52,0]=25.53125f;
		notas [52,1]=2f;
		notas [52,2]=0.78125f;
		notas [52,3]=0f;
		notas [52,4]=0;
		
		notas [53,0]=26.53125f;
		notas [53,1]=2f;
		notas [53,2]=0f;
		notas [53,3]=0f;
		notas [53,4]=0;
		
		notas [54,0]=26.53125f;
		notas [54,1]=4f;
		notas [54,2]=0f;
		notas [54,3]=0f;
		notas [54,4]=0;
		
		notas [55,0]=26.90625f;
		notas [55,1]=4f;
		notas [55,2]=0.6875f;
		notas [55,3]=0f;
		notas [55,4]=0;
		
		notas [56,0]=27.75f;
		notas [56,1]=2f;
		notas [56,2]=0f;
		notas [56,3]=0f;
		notas [56,4]=0;
		
		notas [57,0]=27.75f;
		notas [57,1]=4f;
		notas [57,2]=0f;
		notas [57,3]=0f;
		notas [57,4]=0;
		
		notas [58,0]=27.96875f;
		notas [58,1]=2f;
		notas [58,2]=0f;
		notas [58,3]=0f;
		notas [58,4]=0;
		
		notas [59,0]=28.25f;
		notas [59,1]=2f;
		notas [59,2]=0.6875f;
		notas [59,3]=0f;
		notas [59,4]=0;
		
		notas [60,0]=29.15625f;
		notas [60,1]=1f;
		notas [60,2]=0f;
		notas [60,3]=0f;
		notas [60,4]=0;
		
		notas [61,0]=29.15625f;
		notas [61,1]=2f;
		notas [61,2]=0f;
		notas [61,3]=0f;
		notas [61,4]=0;
		
		notas [62,0]=29.375f;
		notas [62,1]=1f;
		notas [62,2]=0f;
		notas [62,3]=0f;
		notas [62,4]=0;
		
		notas [63,0]=29.625f;
		notas [63,1]=1f;
		notas [63,2]=1.03125f;
		notas [63,3]=0f;
		notas [63,4]=0;
		
		notas [64,0]=30.96875f;
		notas [64,1]=3f;
		notas [64,2]=0.8125f;
		// Rows 64 to 72 form the second block, nine rows, matching largoStar[1] = 9. It includes
		// pairs at 32.03125, 33.25 and 33.46875.
		notas [64,3]=1f;
		notas [64,4]=0;
		
		notas [65,0]=32.03125f;
		notas [65,1]=3f;
		notas [65,2]=0f;
		notas [65,3]=1f;
		notas [65,4]=0;
		
		notas [66,0]=32.03125f;
		notas [66,1]=4f;
		notas [66,2]=0f;
		notas [66,3]=1f;
		notas [66,4]=0;
		
		notas [67,0]=32.375f;
		notas [67,1]=4f;
		notas [67,2]=0.6875f;
		notas [67,3]=1f;
		notas [67,4]=0;
		
		notas [68,0]=33.25f;
		notas [68,1]=2f;
		notas [68,2]=0f;
		notas [68,3]=1f;
		notas [68,4]=0;
		
		notas [69,0]=33.25f;
		notas [69,1]=4f;
		notas [69,2]=0f;
		notas [69,3]=1f;
		notas [69,4]=0;
		
		notas [70,0]=33.46875f;
		notas [70,1]=2f;
		notas [70,2]=0f;
		notas [70,3]=1f;
		notas [70,4]=0;
		
		notas [71,0]=33.46875f;
		notas [71,1]=3f;
		notas [71,2]=0f;
		notas [71,3]=1f;
		notas [71,4]=0;
		
		notas [72,0]=33.78125f;
		notas [72,1]=2f;
		notas [72,2]=1.09375f;
		notas [72,3]=1f;
		notas [72,4]=0;
		
		notas [73,0]=35.09375f;
		notas [73,1]=3f;
		notas [73,2]=1.09375f;
		notas [73,3]=0f;
		notas [73,4]=0;
		
		notas [74,0]=35.09375f;
		notas [74,1]=4f;
		notas [74,2]=1.09375f;
		notas [74,3]=0f;
		notas [74,4]=0;
		
		notas [75,0]=36.46875f;
		notas [75,1]=1f;
		notas [75,2]=0.65625f;
		notas [75,3]=0f;
		notas [75,4]=0;
		
		notas [76,0]=37.3125f;
		notas [76,1]=1f;
		notas [76,2]=0f;
		notas [76,3]=0f;
		notas [76,4]=0;
		
		notas [77,0]=37.3125f;
		notas [77,1]=3f;
		notas [77,2]=0f;
		notas [77,3]=0f;
		notas [77,4]=0;
		
		notas [78,0]=37.53125f;
		notas [78,1]=3f;
		notas [78,2]=0f;
		notas [78,3]=0f;
		notas [78,4]=0;
		
		notas [79,0]=37.84375f;
		notas [79,1]=3f;
		notas [79,2]=0.65625f;
		notas [79,3]=0f;
		notas [79,4]=0;
		
		notas [80,0]=38.71875f;
		notas [80,1]=1f;
		notas [80,2]=0f;
		notas [80,3]=0f;
		notas [80,4]=0;
		
		notas [81,0]=38.71875f;
		notas [81,1]=2f;
		notas [81,2]=0f;
		notas [81,3]=0f;
		notas [81,4]=0;
		
		notas [82,0]=38.9375f;
		notas [82,1]=1f;
		notas [82,2]=0f;
		notas [82,3]=0f;
		notas [82,4]=0;
		
		notas [83,0]=39.21875f;
		notas [83,1]=1f;
		notas [83,2]=1f;
		notas [83,3]=0f;
		notas [83,4]=0;
		
		notas [84,0]=40.4375f;
		notas [84,1]=4f;
		notas [84,2]=0f;
		notas [84,3]=0f;
		notas [84,4]=0;
		
		notas [85,0]=40.625f;
		notas [85,1]=4f;
		notas [85,2]=0f;
		notas [85,3]=0f;
		notas [85,4]=0;
		
		notas [86,0]=40.8125f;
		notas [86,1]=3f;
		notas [86,2]=0f;
		notas [86,3]=0f;
		// First row of this set with column 4 set to 1. It has the same column-0 value, 40.8125,
		// and the same column 1, 3, as normal's row 70.
		notas [86,4]=1;
		
		notas [87,0]=41.0f;
		notas [87,1]=3f;
		notas [87,2]=0f;
		notas [87,3]=0f;
		notas [87,4]=0;
		
		notas [88,0]=41.28125f;
		notas [88,1]=2f;
		notas [88,2]=0.5625f;
		notas [88,3]=0f;
		notas [88,4]=0;
		
		notas [89,0]=41.28125f;
		notas [89,1]=3f;
		notas [89,2]=0.5625f;
		notas [89,3]=0f;
		notas [89,4]=0;
		
		notas [90,0]=42.0f;
		notas [90,1]=3f;
		notas [90,2]=0.59375f;
		notas [90,3]=0f;
		notas [90,4]=0;
		
		notas [91,0]=42.0f;
		notas [91,1]=4f;
		notas [91,2]=0.59375f;
		notas [91,3]=0f;
		notas [91,4]=0;
		
		notas [92,0]=42.8125f;
		notas [92,1]=3f;
		notas [92,2]=0f;
		notas [92,3]=0f;
		notas [92,4]=0;
		
		notas [93,0]=43.03125f;
		notas [93,1]=3f;
		notas [93,2]=0f;
		notas [93,3]=0f;
		notas [93,4]=0;
		
		notas [94,0]=43.34375f;
		notas [94,1]=1f;
		notas [94,2]=1.15625f;
		notas [94,3]=0f;
		notas [94,4]=0;
		
		notas [95,0]=43.34375f;
		notas [95,1]=3f;
		notas [95,2]=1.15625f;
		notas [95,3]=0f;
		notas [95,4]=0;
		
		notas [96,0]=44.75f;
		notas [96,1]=4f;
		notas [96,2]=0.59375f;
		notas [96,3]=0f;
		notas [96,4]=0;
		
		notas [97,0]=45.5625f;
		notas [97,1]=3f;
		notas [97,2]=0f;
		notas [97,3]=0f;
		notas [97,4]=0;
		
		notas [98,0]=45.5625f;
		notas [98,1]=4f;
		notas [98,2]=0f;
		notas [98,3]=0f;
		notas [98,4]=0;
		
		notas [99,0]=45.78125f;
		notas [99,1]=3f;
		notas [99,2]=0f;
		notas [99,3]=0f;
		notas [99,4]=0;
		
		notas [100,0]=46.09375f;
		notas [100,1]=1f;
		notas [100,2]=1.15625f;
		notas [100,3]=0f;
		notas [100,4]=0;
		
		notas [101,0]=46.09375f;
		notas [101,1]=2f;
		notas [101,2]=1.15625f;
		notas [101,3]=0f;
		notas [101,4]=0;
		
		notas [102,0]=47.46875f;
		notas [102,1]=4f;
		notas [102,2]=0.8125f;
		// Rows 102 to 112 form the third block, eleven rows, matching largoStar[2] = 11. The block
		// ends on the pair at 51.5625.
		notas [102,3]=1f;
		notas [102,4]=0;
		
		notas [103,0]=48.5f;
		notas [103,1]=2f;
		notas [103,2]=0f;
		notas [103,3]=1f;
		notas [103,4]=0;
		
		notas [104,0]=48.5f;
		notas [104,1]=4f;
		notas [104,2]=0f;
		notas [104,3]=1f;
		notas [104,4]=0;
		
		notas [105,0]=48.84375f;
		notas [105,1]=2f;
		notas [105,2]=0.78125f;
		notas [105,3]=1f;
		notas [105,4]=0;
		
		notas [106,0]=49.875f;
		notas [106,1]=3f;
		notas [106,2]=0f;
		notas [106,3]=1f;
		notas [106,4]=0;
		
		notas [107,0]=49.875f;
		notas [107,1]=4f;
		notas [107,2]=0f;
		notas [107,3]=1f;
		notas [107,4]=0;
		
		notas [108,0]=50.15625f;
		notas [108,1]=4f;
		notas [108,2]=0.8125f;
		notas [108,3]=1f;
		notas [108,4]=0;
		
		notas [109,0]=51.21875f;
		notas [109,1]=2f;
		notas [109,2]=0f;
		notas [109,3]=1f;
		notas [109,4]=0;
		
		notas [110,0]=51.21875f;
		notas [110,1]=4f;
		notas [110,2]=0f;
		notas [110,3]=1f;
		notas [110,4]=0;
		
		notas [111,0]=51.5625f;
		notas [111,1]=2f;
		notas [111,2]=1.15625f;
		notas [111,3]=1f;
		notas [111,4]=0;
		
		notas [112,0]=51.5625f;
		notas [112,1]=3f;
		notas [112,2]=1.15625f;
		notas [112,3]=1f;
		notas [112,4]=0;
		
		notas [113,0]=52.9375f;
		notas [113,1]=3f;
		notas [113,2]=0.84375f;
		notas [113,3]=0f;
		notas [113,4]=0;
		
		notas [114,0]=53.96875f;
		notas [114,1]=3f;
		notas [114,2]=0f;
		notas [114,3]=0f;
		notas [114,4]=0;
		
		notas [115,0]=53.96875f;
		notas [115,1]=4f;
		notas [115,2]=0f;
		notas [115,3]=0f;
		notas [115,4]=0;
		
		notas [116,0]=54.3125f;
		notas [116,1]=2f;
		notas [116,2]=0.65625f;
		notas [116,3]=0f;
		notas [116,4]=0;
		
		notas [117,0]=54.3125f;
		notas [117,1]=4f;
		notas [117,2]=0.65625f;
		notas [117,3]=0f;
		notas [117,4]=0;
		
		notas [118,0]=55.15625f;
		notas [118,1]=2f;
		notas [118,2]=0f;
		notas [118,3]=0f;
		notas [118,4]=0;
		
		notas [119,0]=55.375f;
		notas [119,1]=1f;
		notas [119,2]=0f;
		notas [119,3]=0f;
		notas [119,4]=0;
		
		notas [120,0]=55.375f;
		notas [120,1]=2f;
		notas [120,2]=0f;
		notas [120,3]=0f;
		notas [120,4]=0;
		
		notas [121,0]=55.6875f;
		notas [121,1]=1f;
		notas [121,2]=0.6875f;
		notas [121,3]=0f;
		notas [121,4]=0;
		
		notas [122,0]=56.53125f;
		notas [122,1]=3f;
		notas [122,2]=0f;
		notas [122,3]=0f;
		notas [122,4]=0;
		
		notas [123,0]=56.75f;
		notas [123,1]=2f;
		notas [123,2]=0f;
		notas [123,3]=0f;
		notas [123,4]=0;
		
		notas [124,0]=56.75f;
		notas [124,1]=3f;
		notas [124,2]=0f;
		notas [124,3]=0f;
		notas [124,4]=0;
		
		notas [125,0]=57.0625f;
		notas [125,1]=2f;
		notas [125,2]=1.03125f;
		notas [125,3]=0f;
		notas [125,4]=0;
		
		notas [126,0]=58.4375f;
		notas [126,1]=2f;
		notas [126,2]=0.8125f;
		notas [126,3]=0f;
		notas [126,4]=0;
		
		notas [127,0]=58.4375f;
		notas [127,1]=4f;
		notas [127,2]=0.8125f;
		notas [127,3]=0f;
		notas [127,4]=0;
		
		notas [128,0]=59.46875f;
		notas [128,1]=3f;
		notas [128,2]=0f;
		notas [128,3]=0f;
		notas [128,4]=0;
		
		notas [129,0]=59.46875f;
		notas [129,1]=4f;
		notas [129,2]=0f;
		notas [129,3]=0f;
		notas [129,4]=0;
		
		notas [130,0]=59.84375f;
		notas [130,1]=4f;
		notas [130,2]=0.625f;
		notas [130,3]=0f;
		notas [130,4]=0;
		
		notas [131,0]=60.65625f;
		notas [131,1]=3f;
		notas [131,2]=0f;
		notas [131,3]=0f;
		notas [131,4]=0;
		
		notas [132,0]=60.875f;
		notas [132,1]=2f;
		notas [132,2]=0f;
		notas [132,3]=0f;
		notas [132,4]=0;
		
		notas [133,0]=60.875f;
		notas [133,1]=3f;
		notas [133,2]=0f;
		notas [133,3]=0f;
		notas [133,4]=0;
		
		notas [134,0]=61.1875f;
		notas [134,1]=2f;
		notas [134,2]=0.6875f;
		notas [134,3]=0f;
		notas [134,4]=0;
		
		notas [135,0]=62.0625f;
		notas [135,1]=3f;
		notas [135,2]=0f;
		notas [135,3]=0f;
		notas [135,4]=0;
		
		notas [136,0]=62.28125f;
		notas [136,1]=1f;
		notas [136,2]=0f;
		notas [136,3]=0f;
		notas [136,4]=0;
		
		notas [137,0]=62.28125f;
		notas [137,1]=3f;
		notas [137,2]=0f;
		notas [137,3]=0f;
		notas [137,4]=0;
		
		notas [138,0]=62.5625f;
		notas [138,1]=1f;
		notas [138,2]=1.0625f;
		notas [138,3]=0f;
		notas [138,4]=0;
		
		notas [139,0]=63.9375f;
		notas [139,1]=3f;
		notas [139,2]=0.8125f;
		// Rows 139 to 146 form the fourth block, eight rows, matching largoStar[3] = 8. Row 147
		// clears column 3.
		notas [139,3]=1f;
		notas [139,4]=0;
		
		notas [140,0]=64.96875f;
		notas [140,1]=3f;
		notas [140,2]=0f;
		notas [140,3]=1f;
		notas [140,4]=0;
		
		notas [141,0]=64.96875f;
		notas [141,1]=4f;
		notas [141,2]=0f;
		notas [141,3]=1f;
		notas [141,4]=0;
		
		notas [142,0]=65.3125f;
		notas [142,1]=4f;
		notas [142,2]=0.625f;
		notas [142,3]=1f;
		notas [142,4]=0;
		
		notas [143,0]=66.15625f;
		notas [143,1]=2f;
		notas [143,2]=0f;
		notas [143,3]=1f;
		notas [143,4]=0;
		
		notas [144,0]=66.34375f;
		notas [144,1]=2f;
		notas [144,2]=0f;
		notas [144,3]=1f;
		notas [144,4]=0;
		
		notas [145,0]=66.34375f;
		notas [145,1]=3f;
		notas [145,2]=0f;
		notas [145,3]=1f;
		notas [145,4]=0;
		
		notas [146,0]=66.625f;
		notas [146,1]=3f;
		notas [146,2]=1.09375f;
		notas [146,3]=1f;
		notas [146,4]=0;
		
		notas [147,0]=68f;
		notas [147,1]=2f;
		notas [147,2]=1.09375f;
		notas [147,3]=0f;
		notas [147,4]=0;
		
		notas [148,0]=68f;
		notas [148,1]=4f;
		notas [148,2]=1.09375f;
		notas [148,3]=0f;
		notas [148,4]=0;
		
		notas [149,0]=69.40625f;
		notas [149,1]=3f;
		notas [149,2]=0.65625f;
		notas [149,3]=0f;
		notas [149,4]=0;
		
		notas [150,0]=69.40625f;
		notas [150,1]=4f;
		notas [150,2]=0.65625f;
		notas [150,3]=0f;
		notas [150,4]=0;
		
		notas [151,0]=70.25f;
		notas [151,1]=2f;
		notas [151,2]=0f;
		notas [151,3]=0f;
		notas [151,4]=0;
		
		notas [152,0]=70.25f;
		notas [152,1]=3f;
		notas [152,2]=0f;
		notas [152,3]=0f;
		notas [152,4]=0;
		
		notas [153,0]=70.46875f;
		notas [153,1]=2f;
		notas [153,2]=0f;
		notas [153,3]=0f;
		notas [153,4]=0;
		
		notas [154,0]=70.75f;
		notas [154,1]=3f;
		notas [154,2]=0.65625f;
		notas [154,3]=0f;
		notas [154,4]=0;
		
		notas [155,0]=71.625f;
		notas [155,1]=2f;
		notas [155,2]=0f;
		notas [155,3]=0f;
		notas [155,4]=0;
		
		notas [156,0]=71.84375f;
		notas [156,1]=1f;
		notas [156,2]=0f;
		notas [156,3]=0f;
		notas [156,4]=0;
		
		notas [157,0]=71.84375f;
		notas [157,1]=2f;
		notas [157,2]=0f;
		notas [157,3]=0f;
		notas [157,4]=0;
		
		notas [158,0]=72.15625f;
		notas [158,1]=1f;
		notas [158,2]=1.125f;
		notas [158,3]=0f;
		notas [158,4]=0;
		
		notas [159,0]=73.53125f;
		notas [159,1]=2f;
		notas [159,2]=1.15625f;
		notas [159,3]=0f;
		notas [159,4]=0;
		
		notas [160,0]=74.90625f;
		notas [160,1]=2f;
		notas [160,2]=1.09375f;
		notas [160,3]=0f;
		notas [160,4]=0;
		
		notas [161,0]=74.90625f;
		notas [161,1]=4f;
		notas [161,2]=1.09375f;
		notas [161,3]=0f;
		notas [161,4]=0;
		
		notas [162,0]=76.21875f;
		notas [162,1]=2f;
		notas [162,2]=0.65625f;
		notas [162,3]=0f;
		notas [162,4]=0;
		
		notas [163,0]=76.21875f;
		notas [163,1]=3f;
		notas [163,2]=0.65625f;
		notas [163,3]=0f;
		notas [163,4]=0;
		
		notas [164,0]=77.125f;
		notas [164,1]=2f;
		notas [164,2]=0f;
		notas [164,3]=0f;
		notas [164,4]=0;
		
		notas [165,0]=77.34375f;
		notas [165,1]=1f;
		notas [165,2]=0f;
		notas [165,3]=0f;
		notas [165,4]=0;
		
		notas [166,0]=77.34375f;
		notas [166,1]=2f;
		notas [166,2]=0f;
		notas [166,3]=0f;
		notas [166,4]=0;
		
		notas [167,0]=77.625f;
		notas [167,1]=1f;
		notas [167,2]=0.6875f;
		notas [167,3]=0f;
		notas [167,4]=0;
		
		notas [168,0]=78.5f;
		notas [168,1]=3f;
		notas [168,2]=0.375f;
		notas [168,3]=0f;
		notas [168,4]=0;
		
		notas [169,0]=78.5f;
		notas [169,1]=4f;
		notas [169,2]=0.375f;
		notas [169,3]=0f;
		notas [169,4]=0;
		
		notas [170,0]=79.03125f;
		notas [170,1]=4f;
		notas [170,2]=0.40625f;
		notas [170,3]=0f;
		notas [170,4]=0;
		
		notas [171,0]=79.5625f;
		notas [171,1]=2f;
		notas [171,2]=0f;
		notas [171,3]=0f;
		notas [171,4]=0;
		
		notas [172,0]=79.5625f;
		notas [172,1]=4f;
		notas [172,2]=0f;
		notas [172,3]=0f;
		notas [172,4]=0;
		
		notas [173,0]=79.90625f;
		notas [173,1]=1f;
		notas [173,2]=0f;
		// Rows 173 to 180 form the fifth block, eight rows, matching largoStar[4] = 8. Column 0
		// moves in small steps here; for example, 80.0625 to 80.25 is 0.1875.
		notas [173,3]=1f;
		notas [173,4]=0;
		
		notas [174,0]=80.0625f;
		notas [174,1]=1f;
		notas [174,2]=0f;
		notas [174,3]=1f;
		notas [174,4]=0;
		
		notas [175,0]=80.0625f;
		notas [175,1]=2f;
		notas [175,2]=0f;
		notas [175,3]=1f;
		notas [175,4]=0;
		
		notas [176,0]=80.25f;
		notas [176,1]=2f;
		notas [176,2]=0f;
		notas [176,3]=1f;
		notas [176,4]=0;
		
		notas [177,0]=80.5625f;
		notas [177,1]=3f;
		notas [177,2]=0f;
		notas [177,3]=1f;
		notas [177,4]=0;
		
		notas [178,0]=80.71875f;
		notas [178,1]=3f;
		notas [178,2]=0f;
		notas [178,3]=1f;
		notas [178,4]=0;
		
		notas [179,0]=80.71875f;
		notas [179,1]=4f;
		notas [179,2]=0f;
		notas [179,3]=1f;
		notas [179,4]=0;
		
		notas [180,0]=80.90625f;
		notas [180,1]=4f;
		notas [180,2]=0.5f;
		notas [180,3]=1f;
		notas [180,4]=0;
		
		notas [181,0]=81.71875f;
		notas [181,1]=2f;
		notas [181,2]=0f;
		notas [181,3]=0f;
		notas [181,4]=0;
		
		notas [182,0]=81.71875f;
		notas [182,1]=4f;
		notas [182,2]=0f;
		notas [182,3]=0f;
		notas [182,4]=0;
		
		notas [183,0]=82.28125f;
		notas [183,1]=2f;
		notas [183,2]=0f;
		notas [183,3]=0f;
		notas [183,4]=0;
		
		notas [184,0]=82.75f;
		notas [184,1]=2f;
		notas [184,2]=0f;
		notas [184,3]=0f;
		notas [184,4]=0;
		
		notas [185,0]=82.75f;
		notas [185,1]=3f;
		notas [185,2]=0f;
		notas [185,3]=0f;
		notas [185,4]=0;
		
		notas [186,0]=83.09375f;
		notas [186,1]=3f;
		notas [186,2]=0.875f;
		notas [186,3]=0f;
		notas [186,4]=0;
		
		notas [187,0]=84.15625f;
		notas [187,1]=2f;
		notas [187,2]=0f;
		notas [187,3]=0f;
		notas [187,4]=0;
		
		notas [188,0]=84.3125f;
		notas [188,1]=2f;
		notas [188,2]=0f;
		notas [188,3]=0f;
		notas [188,4]=0;
		
		notas [189,0]=84.46875f;
		notas [189,1]=1f;
		notas [189,2]=0f;
		notas [189,3]=0f;
		// Column 4 is set on rows 189, 191, 192 and 193 in close succession. Row 190 repeats
		// 84.46875 with a column-1 value of 2 and leaves column 4 at 0, so the two rows of a
		// shared-value pair can differ in column 4.
		notas [189,4]=1;
		
		notas [190,0]=84.46875f;
		notas [190,1]=2f;
		notas [190,2]=0f;
		notas [190,3]=0f;
		notas [190,4]=0;
		
		notas [191,0]=84.625f;
		notas [191,1]=1f;
		notas [191,2]=0f;
		notas [191,3]=0f;
		notas [191,4]=1;
		
		notas [192,0]=84.8125f;
		notas [192,1]=3f;
		notas [192,2]=0f;
		notas [192,3]=0f;
		notas [192,4]=1;
		
		notas [193,0]=85.0f;
		notas [193,1]=2f;
		notas [193,2]=0.53125f;
		notas [193,3]=0f;
		notas [193,4]=1;
		
		notas [194,0]=85.8125f;
		notas [194,1]=2f;
		notas [194,2]=0f;
		// Rows 194 to 200 form the sixth and last block, seven rows, matching largoStar[5] = 7.
		// Inside it, column 4 is also set on rows 196 and 198.
		notas [194,3]=1f;
		notas [194,4]=0;
		
		notas [195,0]=85.96875f;
		notas [195,1]=2f;
		notas [195,2]=0f;
		notas [195,3]=1f;
		notas [195,4]=0;
		
		notas [196,0]=86.15625f;
		notas [196,1]=3f;
		notas [196,2]=0f;
		notas [196,3]=1f;
		notas [196,4]=1;
		
		notas [197,0]=86.3125f;
		notas [197,1]=3f;
		notas [197,2]=0f;
		notas [197,3]=1f;
		notas [197,4]=0;
		
		notas [198,0]=86.5f;
		notas [198,1]=4f;
		notas [198,2]=0f;
		notas [198,3]=1f;
		notas [198,4]=1;
		
		notas [199,0]=86.65625f;
		notas [199,1]=4f;
		notas [199,2]=0.40625f;
		notas [199,3]=1f;
		notas [199,4]=0;
		
		notas [200,0]=87.21875f;
		notas [200,1]=1f;
		notas [200,2]=0f;
		notas [200,3]=1f;
		notas [200,4]=0;
		
		notas [201,0]=87.40625f;
		notas [201,1]=1f;
		notas [201,2]=0f;
		notas [201,3]=0f;
		notas [201,4]=0;
		
		notas [202,0]=87.59375f;
		notas [202,1]=1f;
		notas [202,2]=0f;
		notas [202,3]=0f;
		notas [202,4]=0;
		
		notas [203,0]=87.78125f;
		notas [203,1]=2f;
		notas [203,2]=0f;
		notas [203,3]=0f;
		// From row 203 to row 219, column 4 is set on rows 203, 205, 210, 212, 217 and 219. Column
		// 2 stays 0 throughout, and column 0 advances by 0.1875 in most steps.
		notas [203,4]=1;
		
		notas [204,0]=87.96875f;
		notas [204,1]=2f;
		notas [204,2]=0f;
		notas [204,3]=0f;
		notas [204,4]=0;
		
		notas [205,0]=88.15625f;
		notas [205,1]=1f;
		notas [205,2]=0f;
		notas [205,3]=0f;
		notas [205,4]=1;
		
		notas [206,0]=88.34375f;
		notas [206,1]=1f;
		notas [206,2]=0f;
		notas [206,3]=0f;
		notas [206,4]=0;
		
		notas [207,0]=88.59375f;
		notas [207,1]=4f;
		notas [207,2]=0f;
		notas [207,3]=0f;
		notas [207,4]=0;
		
		notas [208,0]=88.78125f;
		notas [208,1]=4f;
		notas [208,2]=0f;
		notas [208,3]=0f;
		notas [208,4]=0;
		
		notas [209,0]=88.96875f;
		notas [209,1]=4f;
		notas [209,2]=0f;
		notas [209,3]=0f;
		notas [209,4]=0;
		
		notas [210,0]=89.15625f;
		notas [210,1]=3f;
		notas [210,2]=0f;
		notas [210,3]=0f;
		notas [210,4]=1;
		
		notas [211,0]=89.34375f;
		notas [211,1]=3f;
		notas [211,2]=0f;
		notas [211,3]=0f;
		notas [211,4]=0;
		
		notas [212,0]=89.53125f;
		notas [212,1]=4f;
		notas [212,2]=0f;
		notas [212,3]=0f;
		notas [212,4]=1;
		
		notas [213,0]=89.71875f;
		notas [213,1]=4f;
		notas [213,2]=0f;
		notas [213,3]=0f;
		notas [213,4]=0;
		
		notas [214,0]=89.96875f;
		notas [214,1]=2f;
		notas [214,2]=0f;
		notas [214,3]=0f;
		notas [214,4]=0;
		
		notas [215,0]=90.15625f;
		notas [215,1]=2f;
		notas [215,2]=0f;
		notas [215,3]=0f;
		notas [215,4]=0;
		
		notas [216,0]=90.34375f;
		notas [216,1]=2f;
		notas [216,2]=0f;
		notas [216,3]=0f;
		notas [216,4]=0;
		
		notas [217,0]=90.53125f;
		notas [217,1]=3f;
		notas [217,2]=0f;
		notas [217,3]=0f;
		notas [217,4]=1;
		
		notas [218,0]=90.71875f;
		notas [218,1]=3f;
		notas [218,2]=0f;
		notas [218,3]=0f;
		notas [218,4]=0;
		
		notas [219,0]=90.90625f;
		notas [219,1]=2f;
		notas [219,2]=0f;
		notas [219,3]=0f;
		notas [219,4]=1;
		
		notas [220,0]=91.09375f;
		notas [220,1]=2f;
		notas [220,2]=0f;
		notas [220,3]=0f;
		notas [220,4]=0;
		
		notas [221,0]=91.375f;
		notas [221,1]=3f;
		notas [221,2]=0f;
		notas [221,3]=0f;
		notas [221,4]=0;
		
		notas [222,0]=91.5625f;
		notas [222,1]=3f;
		notas [222,2]=0f;
		notas [222,3]=0f;
		notas [222,4]=0;
		
		notas [223,0]=91.75f;
		notas [223,1]=3f;
		notas [223,2]=0f;
		notas [223,3]=0f;
		notas [223,4]=0;
		
		notas [224,0]=92.0625f;
		notas [224,1]=2f;
		notas [224,2]=0f;
		notas [224,3]=0f;
		notas [224,4]=0;
		
		notas [225,0]=92.25f;
		notas [225,1]=2f;
		notas [225,2]=0f;
		notas [225,3]=0f;
		notas [225,4]=0;
		
		notas [226,0]=92.4375f;
		notas [226,1]=2f;
		notas [226,2]=0f;
		notas [226,3]=0f;
		notas [226,4]=0;
		
		notas [227,0]=92.71875f;
		notas [227,1]=1f;
		notas [227,2]=0.65625f;
		notas [227,3]=0f;
		notas [227,4]=0;
		
		notas [228,0]=93.59375f;
		notas [228,1]=3f;
		notas [228,2]=0f;
		notas [228,3]=0f;
		notas [228,4]=0;
		
		notas [229,0]=94.03125f;
		notas [229,1]=2f;
		notas [229,2]=0.71875f;
		notas [229,3]=0f;
		notas [229,4]=0;
		
		notas [230,0]=94.03125f;
		notas [230,1]=3f;
		notas [230,2]=0.71875f;
		notas [230,3]=0f;
		notas [230,4]=0;
		
		notas [231,0]=94.84375f;
		notas [231,1]=2f;
		notas [231,2]=0.5f;
		notas [231,3]=0f;
		notas [231,4]=0;
		
		notas [232,0]=94.84375f;
		notas [232,1]=4f;
		notas [232,2]=0.5f;
		notas [232,3]=0f;
		notas [232,4]=0;
		
		notas [233,0]=95.53125f;
		notas [233,1]=3f;
		notas [233,2]=0.5625f;
		notas [233,3]=0f;
		notas [233,4]=0;
		
		notas [234,0]=95.53125f;
		notas [234,1]=4f;
		notas [234,2]=0.5625f;
		notas [234,3]=0f;
		notas [234,4]=0;
		
		notas [235,0]=96.3125f;
		notas [235,1]=3f;
		notas [235,2]=0.59375f;
		notas [235,3]=0f;
		notas [235,4]=0;
		
		notas [236,0]=97.03125f;
		notas [236,1]=1f;
		notas [236,2]=0f;
		notas [236,3]=0f;
		notas [236,4]=0;
		
		notas [237,0]=97.1875f;
		notas [237,1]=1f;
		notas [237,2]=0f;
		notas [237,3]=0f;
		notas [237,4]=0;
		
		notas [238,0]=97.34375f;
		notas [238,1]=1f;
		notas [238,2]=0f;
		notas [238,3]=0f;
		notas [238,4]=0;
		
		notas [239,0]=97.53125f;
		notas [239,1]=2f;
		notas [239,2]=0f;
		notas [239,3]=0f;
		// Rows 239 and 242 are the last rows of any set with column 4 set. After them, columns 3
		// and 4 stay 0 until the end of the set.
		notas [239,4]=1;
		
		notas [240,0]=97.71875f;
		notas [240,1]=2f;
		notas [240,2]=0f;
		notas [240,3]=0f;
		notas [240,4]=0;
		
		notas [241,0]=97.90625f;
		notas [241,1]=2f;
		notas [241,2]=0f;
		notas [241,3]=0f;
		notas [241,4]=0;
		
		notas [242,0]=98.0625f;
		notas [242,1]=3f;
		notas [242,2]=0f;
		notas [242,3]=0f;
		notas [242,4]=1;
		
		notas [243,0]=98.25f;
		notas [243,1]=3f;
		notas [243,2]=0f;
		notas [243,3]=0f;
		notas [243,4]=0;
		
		notas [244,0]=98.4375f;
		notas [244,1]=3f;
		notas [244,2]=0f;
		notas [244,3]=0f;
		notas [244,4]=0;
		
		notas [245,0]=98.71875f;
		notas [245,1]=4f;
		notas [245,2]=0f;
		notas [245,3]=0f;
		notas [245,4]=0;
		
		notas [246,0]=98.96875f;
		notas [246,1]=4f;
		notas [246,2]=0f;
		notas [246,3]=0f;
		notas [246,4]=0;
		
		notas [247,0]=99.21875f;
		notas [247,1]=3f;
		notas [247,2]=0f;
		notas [247,3]=0f;
		notas [247,4]=0;
		
		notas [248,0]=99.21875f;
		notas [248,1]=4f;
		notas [248,2]=0f;
		notas [248,3]=0f;
		notas [248,4]=0;
		
		notas [249,0]=99.4375f;
		notas [249,1]=2f;
		notas [249,2]=0.96875f;
		notas [249,3]=0f;
		notas [249,4]=0;
		
		// Like normal, the set ends on a pair with column-1 values of 2 and 4 and a column 2 of
		// 0.96875, here at 99.4375 rather than 99.375.
		notas [250,0]=99.4375f;
		notas [250,1]=4f;
		notas [250,2]=0.96875f;
		notas [250,3]=0f;
		notas [250,4]=0;
		
		// Marker for the largest set. Row 251 is the highest index any method writes, so after
		// this call no other method's rows remain past the marker. Columns 1 to 4 of this row stay
		// 0, since no method writes them.
		notas [251,0]=-1;
		
		// Block lengths 11, 9, 11, 8, 8, 7, summing to 54, the count of rows here with column 3
		// set to 1. As in the other sets, only indices 0 to 5 are written.
		largoStar[0]=11;
		largoStar[1]=9;
		largoStar[2]=11;
		largoStar[3]=8;
		largoStar[4]=8;
		largoStar[5]=7;
	}

}
