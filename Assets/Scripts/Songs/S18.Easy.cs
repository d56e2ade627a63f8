public partial class S18
{
	/// <summary>
	/// Fills notas with rows 0 to 274, five values per row, then puts -1 in column 0 of row 275,
	/// then writes eight entries of largoStar. It only assigns constants and reads nothing, so
	/// calling it again rewrites the same contents. notas needs at least 276 rows of 5 columns and
	/// largoStar at least 8 entries for every write to land.
	/// </summary>
	public void easy()
	{
		// Each row holds five values. Column 0 is positive and never decreases from one row to the
		// next; rows 164-165 and 273-274 share theirs. Column 1 is an integer from 1 to 4. Column
		// 2 is 0 or a positive value. Column 3 is 0 or 1. Every column 0 and column 2 value is a
		// whole multiple of 1/32 (here 2.15625 = 69/32), which a float holds exactly.
		notas [0, 0] = 2.15625f;
		// The // labels in this method trail their rows rather than lead them. The label "2 negra"
		// below this row describes row 0, whose column 1 is 2, and each later label repeats the
		// column 1 value of the row just above it.
		notas [0, 1] = 2;
		// Writing 0 or 0f stores the same value, because the int literal converts implicitly to
		// the element type. The mix of both spellings across the table has no effect.
		notas [0, 2] = 0f;
		// Column 3 stays 0 here. It becomes 1 only in eight runs of consecutive rows, which start
		// at rows 30, 67, 88, 123, 151, 174, 194 and 261.
		notas [0, 3] = 0f;
		// Column 4 is 0 in every row of the table, whether written as 0 or 0f.
		notas [0, 4] = 0;
		
		// 2 negra
		notas [1, 0] = 2.46875f;
		// Row 1 starts 0.3125 (10/32) after row 0, since 2.46875 - 2.15625 = 0.3125. Steps of this
		// size recur throughout the table.
		notas [1, 1] = 3;
		notas [1, 2] = 0f;
		notas [1, 3] = 0;
		notas [1, 4] = 0;
		
		// 3 negra
		notas [2, 0] = 3.09375f;
		notas [2, 1] = 2;
		notas [2, 2] = 0f;
		notas [2, 3] = 0f;
		notas [2, 4] = 0f;
		
		// 2 negra
		notas [3, 0] = 3.4375f;
		// Row 3 is the first with column 1 equal to 4. By row 5 all four column 1 values, 1 to 4,
		// have appeared.
		notas [3, 1] = 4;
		notas [3, 2] = 0f;
		notas [3, 3] = 0;
		notas [3, 4] = 0;
		
		// 4 negra
		notas [4, 0] = 3.875f;
		notas [4, 1] = 3;
		notas [4, 2] = 0f;
		notas [4, 3] = 0;
		notas [4, 4] = 0;
		
		// 3 negra
		notas [5, 0] = 4.375f;
		notas [5, 1] = 1;
		notas [5, 2] = 0f;
		notas [5, 3] = 0;
		notas [5, 4] = 0;
		
		// 1 negra
		notas [6, 0] = 5.03125f;
		notas [6, 1] = 2;
		notas [6, 2] = 0f;
		notas [6, 3] = 0f;
		notas [6, 4] = 0;
		
		// 2 negra
		notas [7, 0] = 5.375f;
		notas [7, 1] = 1;
		notas [7, 2] = 0f;
		notas [7, 3] = 0f;
		notas [7, 4] = 0;
		
		// 1 negra
		notas [8, 0] = 5.84375f;
		notas [8, 1] = 2;
		notas [8, 2] = 0f;
		notas [8, 3] = 0f;
		notas [8, 4] = 0;
		
		// 2 negra
		notas [9, 0] = 6.3125f;
		notas [9, 1] = 3;
		notas [9, 2] = 0f;
		notas [9, 3] = 0f;
		notas [9, 4] = 0;
		
		// 3 negra
		notas [10, 0] = 6.9375f;
		notas [10, 1] = 2;
		notas [10, 2] = 0f;
		notas [10, 3] = 0f;
		notas [10, 4] = 0;
		
		// 2 negra
		notas [11, 0] = 7.28125f;
		notas [11, 1] = 1;
		notas [11, 2] = 0f;
		notas [11, 3] = 0f;
		notas [11, 4] = 0;
		
		// 1 negra
		notas [12, 0] = 7.8125f;
		notas [12, 1] = 3;
		notas [12, 2] = 0f;
		notas [12, 3] = 0f;
		notas [12, 4] = 0;
		
		// 3 negra
		notas [13, 0] = 8.1875f;
		// Column 0 steps here are uneven, for example 0.375 from row 12 (7.8125) to row 13
		// (8.1875) and 0.65625 to row 14 (8.84375). Neighbouring rows are therefore not spaced on
		// a fixed grid finer than 1/32.
		notas [13, 1] = 4;
		notas [13, 2] = 0f;
		notas [13, 3] = 0f;
		notas [13, 4] = 0;
		
		// 4 negra
		notas [14, 0] = 8.84375f;
		notas [14, 1] = 2;
		notas [14, 2] = 0f;
		notas [14, 3] = 0f;
		notas [14, 4] = 0;
		
		// 2 negra
		notas [15, 0] = 9.1875f;
		notas [15, 1] = 1;
		notas [15, 2] = 0f;
		notas [15, 3] = 0f;
		notas [15, 4] = 0;
		
		// 1 negra
		notas [16, 0] = 9.8125f;
		notas [16, 1] = 2;
		notas [16, 2] = 0f;
		notas [16, 3] = 0f;
		notas [16, 4] = 0;
		
		// 2 negra
		notas [17, 0] = 10.1875f;
		notas [17, 1] = 3;
		notas [17, 2] = 0f;
		notas [17, 3] = 0;
		notas [17, 4] = 0;
		
		// 3 negra
		notas [18, 0] = 10.8125f;
		notas [18, 1] = 2;
		notas [18, 2] = 0f;
		notas [18, 3] = 0f;
		notas [18, 4] = 0;
		
		// 2 negra
		notas [19, 0] = 11.125f;
		notas [19, 1] = 4;
		notas [19, 2] = 0f;
		notas [19, 3] = 0f;
		notas [19, 4] = 0;
		
		// 4 negra
		notas [20, 0] = 11.625f;
		notas [20, 1] = 3;
		notas [20, 2] = 0f;
		notas [20, 3] = 0f;
		notas [20, 4] = 0;
		
		// 3 negra
		notas [21, 0] = 12.09375f;
		notas [21, 1] = 1;
		notas [21, 2] = 0f;
		notas [21, 3] = 0f;
		notas [21, 4] = 0;
		
		// 1 negra
		notas [22, 0] = 12.65625f;
		notas [22, 1] = 2;
		notas [22, 2] = 0f;
		notas [22, 3] = 0;
		notas [22, 4] = 0;
		
		// 2 negra
		notas [23, 0] = 13.03125f;
		notas [23, 1] = 1;
		notas [23, 2] = 0f;
		notas [23, 3] = 0f;
		notas [23, 4] = 0;
		
		// 1 negra
		notas [24, 0] = 13.53125f;
		notas [24, 1] = 2;
		notas [24, 2] = 0f;
		notas [24, 3] = 0;
		notas [24, 4] = 0;
		
		// 2 negra
		notas [25, 0] = 13.96875f;
		notas [25, 1] = 3;
		notas [25, 2] = 0f;
		notas [25, 3] = 0;
		notas [25, 4] = 0;
		
		// 3 negra
		notas [26, 0] = 14.5f;
		notas [26, 1] = 2;
		notas [26, 2] = 0f;
		notas [26, 3] = 0f;
		notas [26, 4] = 0f;
		
		// 2 negra
		notas [27, 0] = 14.9375f;
		notas [27, 1] = 1;
		notas [27, 2] = 0f;
		notas [27, 3] = 0f;
		notas [27, 4] = 0;
		
		// 1 negra
		notas [28, 0] = 15.4375f;
		notas [28, 1] = 3;
		notas [28, 2] = 0f;
		notas [28, 3] = 0;
		notas [28, 4] = 0;
		
		// 3 negra
		notas [29, 0] = 15.90625f;
		// Row 29 is followed by a step of 1.625 in column 0, from 15.90625 to 17.53125, the widest
		// step so far. Column 2 is 0 here, so no row covers that stretch.
		notas [29, 1] = 1;
		notas [29, 2] = 0f;
		notas [29, 3] = 0f;
		notas [29, 4] = 0;
		
		// 1 negra
		notas [30, 0] = 17.53125f;
		// Rows 30 to 37 repeat the column 1 sequence of rows 0 to 7 (2, 3, 2, 4, 3, 1, 2, 1), with
		// column 0 about 15.4 later. Unlike rows 0 to 7, they set column 3 to 1.
		notas [30, 1] = 2;
		notas [30, 2] = 0;
		// This starts the first run with column 3 set to 1, rows 30 to 37, eight rows. The eight
		// runs in the table are 8, 8, 8, 8, 7, 8, 8 and 6 rows long. These are the same numbers,
		// in the same order, that the end of this method writes into largoStar [0] to [7], so
		// changing a run's length leaves the two out of step.
		notas [30, 3] = 1;
		notas [30, 4] = 0;
		
		// 2 negra
		notas [31, 0] = 17.84375f;
		notas [31, 1] = 3;
		notas [31, 2] = 0;
		notas [31, 3] = 1;
		notas [31, 4] = 0;
		
		// 3 negra
		notas [32, 0] = 18.46875f;
		notas [32, 1] = 2;
		notas [32, 2] = 0;
		notas [32, 3] = 1;
		notas [32, 4] = 0;
		
		// 2 negra
		notas [33, 0] = 18.78125f;
		notas [33, 1] = 4;
		notas [33, 2] = 0;
		notas [33, 3] = 1;
		notas [33, 4] = 0;
		
		// 4 negra
		notas [34, 0] = 19.28125f;
		notas [34, 1] = 3;
		notas [34, 2] = 0;
		notas [34, 3] = 1;
		notas [34, 4] = 0;
		
		// 3 negra
		notas [35, 0] = 19.78125f;
		notas [35, 1] = 1;
		notas [35, 2] = 0;
		notas [35, 3] = 1;
		notas [35, 4] = 0;
		
		// 1 negra
		notas [36, 0] = 20.375f;
		notas [36, 1] = 2;
		notas [36, 2] = 0;
		notas [36, 3] = 1;
		notas [36, 4] = 0;
		
		// 2 negra
		notas [37, 0] = 20.71875f;
		notas [37, 1] = 1;
		notas [37, 2] = 0;
		notas [37, 3] = 1;
		notas [37, 4] = 0;
		
		// 1 negra
		notas [38, 0] = 21.1875f;
		notas [38, 1] = 3;
		notas [38, 2] = 0f;
		// Row 38 sets column 3 back to 0 (written as 0f), which closes the first run after exactly
		// eight rows.
		notas [38, 3] = 0f;
		notas [38, 4] = 0f;
		
		// 3 negra
		notas [39, 0] = 21.65625f;
		notas [39, 1] = 4;
		notas [39, 2] = 0f;
		notas [39, 3] = 0f;
		notas [39, 4] = 0;
		
		// 4 negra
		notas [40, 0] = 22.28125f;
		notas [40, 1] = 3;
		notas [40, 2] = 0f;
		notas [40, 3] = 0f;
		notas [40, 4] = 0f;
		
		// 3 negra
		notas [41, 0] = 22.625f;
		// Rows 40 and 41 share column 1 value 3 and are 0.34375 apart. Consecutive rows may repeat
		// a column 1 value, as rows 44-45 and 61-62 also do.
		notas [41, 1] = 3;
		notas [41, 2] = 0f;
		notas [41, 3] = 0f;
		notas [41, 4] = 0f;
		
		// 3 negra
		notas [42, 0] = 23.0625f;
		notas [42, 1] = 1;
		notas [42, 2] = 0f;
		notas [42, 3] = 0f;
		notas [42, 4] = 0;
		
		// 1 negra
		notas [43, 0] = 23.5625f;
		notas [43, 1] = 2;
		notas [43, 2] = 0;
		notas [43, 3] = 0;
		notas [43, 4] = 0;
		
		// 2 negra
		notas [44, 0] = 24.21875f;
		notas [44, 1] = 1;
		notas [44, 2] = 0;
		notas [44, 3] = 0;
		notas [44, 4] = 0;
		
		// 1 negra
		notas [45, 0] = 24.5625f;
		notas [45, 1] = 1;
		notas [45, 2] = 0f;
		notas [45, 3] = 0f;
		notas [45, 4] = 0;
		
		// 1 negra
		notas [46, 0] = 25.1875f;
		notas [46, 1] = 2;
		notas [46, 2] = 0;
		notas [46, 3] = 0;
		notas [46, 4] = 0;
		
		// 2 negra
		notas [47, 0] = 25.5f;
		notas [47, 1] = 4;
		notas [47, 2] = 0;
		notas [47, 3] = 0;
		notas [47, 4] = 0;
		
		// 4 negra
		notas [48, 0] = 26.15625f;
		notas [48, 1] = 3;
		notas [48, 2] = 0;
		notas [48, 3] = 0;
		notas [48, 4] = 0;
		
		// 3 negra
		notas [49, 0] = 26.46875f;
		notas [49, 1] = 4;
		notas [49, 2] = 0;
		notas [49, 3] = 0;
		notas [49, 4] = 0;
		
		// 4 negra
		notas [50, 0] = 26.875f;
		notas [50, 1] = 3;
		notas [50, 2] = 0;
		notas [50, 3] = 0;
		notas [50, 4] = 0;
		
		// 3 negra
		notas [51, 0] = 27.40625f;
		notas [51, 1] = 1;
		notas [51, 2] = 0;
		notas [51, 3] = 0;
		notas [51, 4] = 0;
		
		// 1 negra
		notas [52, 0] = 28.09375f;
		notas [52, 1] = 2;
		notas [52, 2] = 0;
		notas [52, 3] = 0;
		notas [52, 4] = 0;
		
		// 2 negra
		notas [53, 0] = 28.40625f;
		notas [53, 1] = 1;
		notas [53, 2] = 0;
		notas [53, 3] = 0;
		notas [53, 4] = 0;
		
		// 1 negra
		notas [54, 0] = 28.875f;
		notas [54, 1] = 2;
		notas [54, 2] = 0;
		notas [54, 3] = 0;
		notas [54, 4] = 0;
		
		// 2 negra
		notas [55, 0] = 29.3125f;
		notas [55, 1] = 4;
		notas [55, 2] = 0;
		notas [55, 3] = 0;
		notas [55, 4] = 0;
		
		// 4 negra
		notas [56, 0] = 29.84375f;
		notas [56, 1] = 3;
		notas [56, 2] = 0;
		notas [56, 3] = 0;
		notas [56, 4] = 0;
		
		// 3 negra
		notas [57, 0] = 30.3125f;
		notas [57, 1] = 1;
		notas [57, 2] = 0;
		notas [57, 3] = 0;
		notas [57, 4] = 0;
		
		// 1 negra
		notas [58, 0] = 30.75f;
		notas [58, 1] = 2;
		notas [58, 2] = 0;
		notas [58, 3] = 0;
		notas [58, 4] = 0;
		
		// 2 negra
		notas [59, 0] = 31.28125f;
		notas [59, 1] = 1;
		// This is the first nonzero column 2. Column 0 plus column 2 is 31.28125 + 0.71875 = 32.0,
		// which is below row 60's 32.25. In every row of this table with a nonzero column 2, that
		// sum stays under the next larger column 0.
		notas [59, 2] = 0.71875f;
		notas [59, 3] = 0;
		notas [59, 4] = 0;
		
		// 1 negra larga
		notas [60, 0] = 32.25f;
		notas [60, 1] = 3;
		// Row 60 keeps the same rule, since 32.25 + 0.59375 = 32.84375 is under row 61's 33.1875.
		// Labels containing larga, like the one below, follow rows with a nonzero column 2, though
		// rows 104 and 105 have nonzero column 2 under plain labels.
		notas [60, 2] = 0.59375f;
		notas [60, 3] = 0;
		notas [60, 4] = 0;
		
		// 3 negra larga
		notas [61, 0] = 33.1875f;
		notas [61, 1] = 4;
		notas [61, 2] = 0;
		notas [61, 3] = 0;
		notas [61, 4] = 0;
		
		// 4 negra
		notas [62, 0] = 34.15625f;
		notas [62, 1] = 4;
		notas [62, 2] = 0;
		notas [62, 3] = 0;
		notas [62, 4] = 0;
		
		// 4 negra
		notas [63, 0] = 34.625f;
		notas [63, 1] = 2;
		notas [63, 2] = 0;
		notas [63, 3] = 0;
		notas [63, 4] = 0;
		
		// 2 negra
		notas [64, 0] = 35.09375f;
		notas [64, 1] = 1;
		notas [64, 2] = 0;
		notas [64, 3] = 0;
		notas [64, 4] = 0;
		
		// 1 negra
		notas [65, 0] = 35.75f;
		notas [65, 1] = 3;
		notas [65, 2] = 0;
		notas [65, 3] = 0;
		notas [65, 4] = 0;
		
		// 3 negra
		notas [66, 0] = 36.09375f;
		notas [66, 1] = 1;
		notas [66, 2] = 0;
		notas [66, 3] = 0;
		notas [66, 4] = 0;
		
		// 1 negra
		notas [67, 0] = 36.5625f;
		notas [67, 1] = 2;
		notas [67, 2] = 0;
		// This starts the second run with column 3 set to 1, rows 67 to 74. Its trailing labels
		// are the ones marked with !, while the first run's labels at rows 30 to 37 carry no mark.
		notas [67, 3] = 1;
		notas [67, 4] = 0;
		
		// 2 negra! enfrente 
		notas [68, 0] = 37.03125f;
		notas [68, 1] = 4;
		notas [68, 2] = 0;
		notas [68, 3] = 1;
		notas [68, 4] = 0;
		
		// 4 negra!
		notas [69, 0] = 37.65625f;
		notas [69, 1] = 3;
		notas [69, 2] = 0;
		notas [69, 3] = 1;
		notas [69, 4] = 0;
		
		// 3 negra!
		notas [70, 0] = 38f;
		notas [70, 1] = 3;
		notas [70, 2] = 0;
		notas [70, 3] = 1;
		notas [70, 4] = 0;
		
		// 3 negra!
		notas [71, 0] = 38.40625f;
		notas [71, 1] = 2;
		notas [71, 2] = 0;
		notas [71, 3] = 1;
		notas [71, 4] = 0;
		
		// 2 negra!
		notas [72, 0] = 38.90625f;
		notas [72, 1] = 1;
		notas [72, 2] = 0;
		notas [72, 3] = 1;
		notas [72, 4] = 0;
		
		// 1 negra!
		notas [73, 0] =	39.5625f;
		notas [73, 1] = 3;
		notas [73, 2] = 0;
		notas [73, 3] = 1;
		notas [73, 4] = 0;
		
		// 3 negra!
		notas [74, 0] = 39.9375f;
		notas [74, 1] = 1;
		notas [74, 2] = 0;
		notas [74, 3] = 1;
		notas [74, 4] = 0;
		
		// 1 negra!
		notas [75, 0] = 40.90625f;
		notas [75, 1] = 4;
		// Row 75 ends the second run with column 3 written as 0f and adds column 2 of 0.75. The
		// sum 40.90625 + 0.75 = 41.65625 stays under row 76's 41.875.
		notas [75, 2] = 0.75f;
		notas [75, 3] = 0f;
		notas [75, 4] = 0;
		
		// 4 larga modo estupendo
		notas [76, 0] = 41.875f;
		notas [76, 1] = 4;
		notas [76, 2] = 0;
		notas [76, 3] = 0;
		notas [76, 4] = 0;
		
		// 4 negra
		notas [77, 0] = 42.3125f;
		notas [77, 1] = 3;
		notas [77, 2] = 0;
		notas [77, 3] = 0;
		notas [77, 4] = 0;
		
		// 3 negra
		notas [78, 0] = 42.8125f;
		notas [78, 1] = 1;
		notas [78, 2] = 0;
		notas [78, 3] = 0;
		notas [78, 4] = 0;
		
		// 1 negra
		notas [79, 0] = 43.40625f;
		notas [79, 1] = 2;
		notas [79, 2] = 0;
		notas [79, 3] = 0;
		notas [79, 4] = 0;
		
		// 2 negra
		notas [80, 0]  = 43.78125f;
		notas [80, 1] = 1;
		notas [80, 2] = 0;
		notas [80, 3] = 0;
		notas [80, 4] = 0;
		
		// 1 negra
		notas [81, 0] = 44.25f;
		notas [81, 1] = 3;
		notas [81, 2] = 0;
		notas [81, 3] = 0;
		notas [81, 4] = 0;
		
		// 3 negra
		notas [82, 0] = 44.6875f;
		notas [82, 1] = 4;
		notas [82, 2] = 0;
		notas [82, 3] = 0;
		notas [82, 4] = 0;
		
		// 4 negra
		notas [83, 0] = 45.21875f;
		notas [83, 1] = 3;
		notas [83, 2] = 0;
		notas [83, 3] = 0;
		notas [83, 4] = 0;
		
		// 3 negra
		notas [84, 0] = 45.6875f;
		notas [84, 1] = 2;
		notas [84, 2] = 0;
		notas [84, 3] = 0;
		notas [84, 4] = 0;
		
		// 2 negra
		notas [85, 0] = 46.15625f;
		notas [85, 1] = 3;
		notas [85, 2] = 0;
		notas [85, 3] = 0;
		notas [85, 4] = 0;
		
		// 3 negra
		notas [86, 0] = 46.65625f;
		notas [86, 1] = 1;
		// Rows 86 and 87 both carry column 2. For row 86, 46.65625 + 0.59375 = 47.25, which ends
		// before row 87's 47.625. For row 87, 47.625 + 0.5625 = 48.1875, which ends before row
		// 88's 48.59375.
		notas [86, 2] = 0.59375f;
		notas [86, 3] = 0;
		notas [86, 4] = 0;
		
		// 1 negra larga
		notas [87, 0] = 47.625f;
		notas [87, 1] = 3;
		notas [87, 2] = 0.5625f;
		notas [87, 3] = 0;
		notas [87, 4] = 0;
		
		// 3 negra larga
		notas [88, 0] = 48.59375f;
		notas [88, 1] = 2;
		notas [88, 2] = 0;
		notas [88, 3] = 1;
		// This starts the third run, rows 88 to 95. Column 0 steps by 0.3125 within rows 88 to 91
		// and within rows 92 to 95, with a step of 0.9375 from row 91 (49.53125) to row 92
		// (50.46875).
		notas [88, 4] = 0;
		
		// 2 negra
		notas [89, 0] = 48.90625f;
		notas [89, 1] = 2;
		notas [89, 2] = 0;
		notas [89, 3] = 1;
		notas [89, 4] = 0;
		
		// 2 negra
		notas [90, 0] = 49.21875f;
		notas [90, 1] = 2;
		notas [90, 2] = 0;
		notas [90, 3] = 1;
		notas [90, 4] = 0;
		
		// 2 negra
		notas [91, 0] = 49.53125f;
		notas [91, 1] = 4;
		notas [91, 2] = 0;
		notas [91, 3] = 1;
		notas [91, 4] = 0;
		
		// 4 negra
		notas [92, 0] = 50.46875f;
		notas [92, 1] = 3;
		notas [92, 2] = 0;
		notas [92, 3] = 1;
		notas [92, 4] = 0;
		
		// 3 negra
		notas [93, 0] = 50.78125f;
		notas [93, 1] = 3;
		notas [93, 2] = 0;
		notas [93, 3] = 1;
		notas [93, 4] = 0;
		
		// 3 negra
		notas [94, 0] = 51.09375f;
		notas [94, 1] = 3;
		notas [94, 2] = 0;
		notas [94, 3] = 1;
		notas [94, 4] = 0;
		
		// 3 negra
		notas [95, 0] = 51.40625f;
		notas [95, 1] = 1;
		notas [95, 2] = 0;
		notas [95, 3] = 1;
		notas [95, 4] = 0;
		
		// 1 negra
		notas [96, 0] = 52.40625f;
		// Rows 96 to 103 repeat the column 1 sequence of rows 88 to 95 (2, 2, 2, 4, 3, 3, 3, 1).
		// Column 0 is 3.8125 later for rows 96 to 102 and 3.875 later for row 103. Column 3 stays
		// 0 in these rows.
		notas [96, 1] = 2;
		notas [96, 2] = 0;
		notas [96, 3] = 0;
		notas [96, 4] = 0;
		
		// 2 negra
		notas [97, 0] = 52.71875f;
		notas [97, 1] = 2;
		notas [97, 2] = 0;
		notas [97, 3] = 0;
		notas [97, 4] = 0;
		
		// 2 negra
		notas [98, 0] = 53.03125f;
		notas [98, 1] = 2;
		notas [98, 2] = 0;
		notas [98, 3] = 0;
		notas [98, 4] = 0;
		
		// 2 negra
		notas [99, 0] = 53.34375f;
		notas [99, 1] = 4;
		notas [99, 2] = 0;
		notas [99, 3] = 0;
		notas [99, 4] = 0;
		
		// 4 negra
		notas [100, 0] = 54.28125f;
		notas [100, 1] = 3;
		notas [100, 2] = 0;
		notas [100, 3] = 0;
		notas [100, 4] = 0;
		
		// 3 negra
		notas [101, 0] = 54.59375f;
		notas [101, 1] = 3;
		notas [101, 2] = 0;
		notas [101, 3] = 0;
		notas [101, 4] = 0;
		
		// 3 negra
		notas [102, 0] = 54.90625f;
		notas [102, 1] = 3;
		notas [102, 2] = 0;
		notas [102, 3] = 0;
		notas [102, 4] = 0;
		
		// 3 negra
		notas [103, 0] = 55.28125f;
		notas [103, 1] = 1;
		notas [103, 2] = 0;
		notas [103, 3] = 0;
		notas [103, 4] = 0;
		
		// 1 negra
		notas [104, 0] = 56.21875f;
		notas [104, 1] = 1;
		// Row 104 opens five consecutive rows that all have a nonzero column 2 (1.6875, 1.53125,
		// 0.75, 0.75, 1.65625). For this row, 56.21875 + 1.6875 = 57.90625, which is under row
		// 105's 58.15625.
		notas [104, 2] = 1.6875f;
		notas [104, 3] = 0;
		notas [104, 4] = 0;
		
		// 1 negra
		notas [105, 0] = 58.15625f;
		notas [105, 1] = 2;
		notas [105, 2] = 1.53125f;
		notas [105, 3] = 0;
		notas [105, 4] = 0;
		
		// 2 negra
		notas [106, 0] = 60.0625f;
		notas [106, 1] = 3;
		notas [106, 2] = 0.75f;
		notas [106, 3] = 0;
		notas [106, 4] = 0;
		
		// 3 blanca
		notas [107, 0] = 61.03125f;
		notas [107, 1] = 2;
		// For row 107, 61.03125 + 0.75 = 61.78125, which ends before row 108 starts at exactly 62.
		notas [107, 2] = 0.75f;
		notas [107, 3] = 0;
		notas [107, 4] = 0;
		
		// 2 blanca
		notas [108, 0] = 62f;
		notas [108, 1] = 1;
		// For row 108, 62 + 1.65625 = 63.65625. The next row does not start until 65.6875, so no
		// row covers the stretch between.
		notas [108, 2] = 1.65625f;
		notas [108, 3] = 0;
		notas [108, 4] = 0;
		
		// 1 negra larga
		notas [109, 0] = 65.6875f;
		notas [109, 1] = 4;
		// For row 109, 65.6875 + 0.8125 = 66.5, which is under row 110's 66.8125. Rows 110 and 111
		// then both use column 1 value 4, as rows 61 and 62 did.
		notas [109, 2] = 0.8125f;
		notas [109, 3] = 0;
		notas [109, 4] = 0;
		
		// 4 negra larga
		notas [110, 0] = 66.8125f;
		notas [110, 1] = 4;
		notas [110, 2] = 0;
		notas [110, 3] = 0;
		notas [110, 4] = 0;
		
		// 4 negra
		notas [111, 0] = 67.28125f;
		notas [111, 1] = 2;
		notas [111, 2] = 0;
		notas [111, 3] = 0;
		notas [111, 4] = 0;
		
		// 2 negra
		notas [112, 0] = 67.71875f;
		notas [112, 1] = 3;
		notas [112, 2] = 0;
		notas [112, 3] = 0;
		notas [112, 4] = 0;
		
		// 3n
		notas [113, 0] = 68.375f;
		notas [113, 1] = 1;
		notas [113, 2] = 0;
		notas [113, 3] = 0;
		notas [113, 4] = 0;
		
		// 1n
		notas [114, 0] = 68.71875f;
		notas [114, 1] = 1;
		notas [114, 2] = 0;
		notas [114, 3] = 0;
		notas [114, 4] = 0;
		
		// 1n
		notas [115, 0] = 69.21875f;
		notas [115, 1] = 3;
		notas [115, 2] = 0;
		notas [115, 3] = 0;
		notas [115, 4] = 0;
		
		// 3n
		notas [116, 0] = 69.625f;
		notas [116, 1] = 4;
		notas [116, 2] = 0;
		notas [116, 3] = 0;
		notas [116, 4] = 0;
		
		// 4n
		notas [117, 0] = 70.28125f;
		notas [117, 1] = 3;
		notas [117, 2] = 0;
		notas [117, 3] = 0;
		notas [117, 4] = 0;
		
		// 3n
		notas [118, 0] = 70.625f;
		notas [118, 1] = 3;
		notas [118, 2] = 0;
		notas [118, 3] = 0;
		notas [118, 4] = 0;
		
		// 3n
		notas [119, 0] = 71.0625f;
		notas [119, 1] = 2;
		notas [119, 2] = 0;
		notas [119, 3] = 0;
		notas [119, 4] = 0;
		
		// 2n
		notas [120, 0] = 71.59375f;
		notas [120, 1] = 3;
		notas [120, 2] = 0;
		notas [120, 3] = 0;
		notas [120, 4] = 0;
		
		// 3n
		notas [121, 0] = 72.21875f;
		notas [121, 1] = 1;
		notas [121, 2] = 0;
		notas [121, 3] = 0;
		notas [121, 4] = 0;
		
		// 1n
		notas [122, 0] = 72.5625f;
		notas [122, 1] = 3;
		// For row 122, 72.5625 + 0.625 = 73.1875, which is under row 123's 73.5625.
		notas [122, 2] = 0.625f;
		notas [122, 3] = 0;
		notas [122, 4] = 0;
		
		// 3n larga
		notas [123, 0] = 73.5625f;
		notas [123, 1] = 4;
		notas [123, 2] = 0f;
		// This starts the fourth run with column 3 set to 1, rows 123 to 130, eight rows. Column 3
		// is written as 1 here while column 2 is written as 0f.
		notas [123, 3] = 1;
		notas [123, 4] = 0;
		
		// 4n
		notas [124, 0] = 74.15625f;
		notas [124, 1] = 3;
		notas [124, 2] = 0f;
		notas [124, 3] = 1;
		notas [124, 4] = 0;
		
		// 3n
		notas [125, 0] = 74.4375f;
		notas [125, 1] = 3;
		notas [125, 2] = 0;
		notas [125, 3] = 1;
		notas [125, 4] = 0;
		
		// 3n
		notas [126, 0] = 74.78125f;
		notas [126, 1] = 2;
		notas [126, 2] = 0;
		notas [126, 3] = 1;
		notas [126, 4] = 0;
		
		// 2n
		notas [127, 0] = 75.125f;
		notas [127, 1] = 3;
		notas [127, 2] = 0;
		notas [127, 3] = 1;
		notas [127, 4] = 0;
		
		// 3n
		notas [128, 0] = 75.4375f;
		notas [128, 1] = 4;
		notas [128, 2] = 0;
		notas [128, 3] = 1;
		notas [128, 4] = 0;
		
		// 4n
		notas [129, 0] = 76.0625f;
		notas [129, 1] = 3;
		notas [129, 2] = 0;
		notas [129, 3] = 1;
		notas [129, 4] = 0;
		
		// 3n
		notas [130, 0] = 76.375f;
		notas [130, 1] = 4;
		// Rows 130 and 261 are the only rows that pair a nonzero column 2 with column 3 set to 1.
		// Here 76.375 + 0.6875 = 77.0625, which is under row 131's 77.3125.
		notas [130, 2] = 0.6875f;
		notas [130, 3] = 1;
		notas [130, 4] = 0;
		
		// 4n larga
		notas [131, 0] = 77.3125f;
		notas [131, 1] = 2;
		notas [131, 2] = 0;
		notas [131, 3] = 0;
		notas [131, 4] = 0;
		
		// 2n
		notas [132, 0] = 77.8125f;
		notas [132, 1] = 1;
		notas [132, 2] = 0;
		notas [132, 3] = 0;
		notas [132, 4] = 0;
		
		// 1n
		notas [133, 0] = 78.3125f;
		notas [133, 1] = 2;
		notas [133, 2] = 0;
		notas [133, 3] = 0;
		notas [133, 4] = 0;
		
		// 2n
		notas [134, 0] = 78.78125f;
		notas [134, 1] = 4;
		notas [134, 2] = 0;
		notas [134, 3] = 0;
		notas [134, 4] = 0;
		
		// 4n
		notas [135, 0] = 79.25f;
		notas [135, 1] = 3;
		notas [135, 2] = 0;
		notas [135, 3] = 0;
		notas [135, 4] = 0;
		
		// 3n
		notas [136, 0] = 81.1875f;
		// Column 0 jumps 1.9375 (62/32) from row 135's 79.25 to 81.1875 here. Row 135 has column 2
		// of 0, so no row covers that stretch.
		notas [136, 1] = 3;
		notas [136, 2] = 0;
		notas [136, 3] = 0;
		notas [136, 4] = 0;
		
		// 3n
		notas [137, 0] = 81.8125f;
		notas [137, 1] = 2;
		notas [137, 2] = 0;
		notas [137, 3] = 0;
		notas [137, 4] = 0;
		
		// 2n
		notas [138, 0] = 82.15625f;
		notas [138, 1] = 3;
		notas [138, 2] = 0;
		notas [138, 3] = 0;
		notas [138, 4] = 0;
		
		// 3n
		notas [139, 0] = 82.46875f;
		notas [139, 1] = 3;
		notas [139, 2] = 0;
		notas [139, 3] = 0;
		notas [139, 4] = 0;
		
		// 3n
		notas [140, 0] = 82.78125f;
		notas [140, 1] = 4;
		notas [140, 2] = 0;
		notas [140, 3] = 0;
		notas [140, 4] = 0;
		
		// 4n
		notas [141, 0] = 83.125f;
		notas [141, 1] = 1;
		notas [141, 2] = 0;
		notas [141, 3] = 0;
		notas [141, 4] = 0;
		
		// 1n
		notas [142, 0] = 83.59375f;
		notas [142, 1] = 3;
		notas [142, 2] = 0;
		notas [142, 3] = 0;
		notas [142, 4] = 0;
		
		// 3n
		notas [143, 0] = 84.0625f;
		notas [143, 1] = 2;
		notas [143, 2] = 0;
		notas [143, 3] = 0;
		notas [143, 4] = 0;
		
		// 2n
		notas [144, 0] = 84.5625f;
		notas [144, 1] = 2;
		notas [144, 2] = 0;
		notas [144, 3] = 0;
		notas [144, 4] = 0;
		
		// 2n
		notas [145, 0] = 85.03125f;
		notas [145, 1] = 4;
		notas [145, 2] = 0;
		notas [145, 3] = 0;
		notas [145, 4] = 0;
		
		// 4n
		notas [146, 0] = 85.65625f;
		notas [146, 1] = 3;
		notas [146, 2] = 0;
		notas [146, 3] = 0;
		notas [146, 4] = 0;
		
		// 3n
		notas [147, 0] = 86f;
		notas [147, 1] = 3;
		notas [147, 2] = 0;
		notas [147, 3] = 0;
		notas [147, 4] = 0;
		
		// 3n
		notas [148, 0] = 86.46875f;
		notas [148, 1] = 2;
		notas [148, 2] = 0;
		notas [148, 3] = 0;
		notas [148, 4] = 0;
		
		// 2n
		notas [149, 0] = 86.96875f;
		notas [149, 1] = 3;
		notas [149, 2] = 0;
		notas [149, 3] = 0;
		notas [149, 4] = 0;
		
		// 3n
		notas [150, 0] = 87.84375f;
		notas [150, 1] = 4;
		// For row 150, 87.84375 + 0.6875 = 88.53125, which is under row 151's 88.84375.
		notas [150, 2] = 0.6875f;
		notas [150, 3] = 0;
		notas [150, 4] = 0;
		
		// 4n larga
		notas [151, 0] = 88.84375f;
		notas [151, 1] = 3;
		notas [151, 2] = 0;
		// This starts the fifth run, rows 151 to 157. It has seven rows rather than eight,
		// matching the 7 written to largoStar [4].
		notas [151, 3] = 1;
		notas [151, 4] = 0;
		
		// 3n
		notas [152, 0] = 89.5f;
		notas [152, 1] = 2;
		notas [152, 2] = 0;
		notas [152, 3] = 1;
		notas [152, 4] = 0;
		
		// 2n
		notas [153, 0] = 89.84375f;
		notas [153, 1] = 2;
		notas [153, 2] = 0;
		notas [153, 3] = 1;
		notas [153, 4] = 0;
		
		// 2n
		notas [154, 0] = 90.28125f;
		notas [154, 1] = 3;
		notas [154, 2] = 0;
		notas [154, 3] = 1;
		notas [154, 4] = 0;
		
		// 3n
		notas [155, 0] = 90.78125f;
		notas [155, 1] = 4;
		notas [155, 2] = 0;
		notas [155, 3] = 1;
		notas [155, 4] = 0;
		
		// 4n
		notas [156, 0] = 91.375f;
		notas [156, 1] = 2;
		notas [156, 2] = 0;
		notas [156, 3] = 1;
		notas [156, 4] = 0;
		
		// 2n
		notas [157, 0] = 91.78125f;
		notas [157, 1] = 1;
		notas [157, 2] = 0;
		notas [157, 3] = 1;
		notas [157, 4] = 0;
		
		// 1n
		notas [158, 0] = 92.1875f;
		notas [158, 1] = 3;
		notas [158, 2] = 0;
		notas [158, 3] = 0;
		notas [158, 4] = 0;
		
		// 3n
		notas [159, 0] = 92.71875f;
		notas [159, 1] = 4;
		notas [159, 2] = 0;
		notas [159, 3] = 0;
		notas [159, 4] = 0;
		
		// 4n
		notas [160, 0] = 93.15625f;
		notas [160, 1] = 3;
		notas [160, 2] = 0;
		notas [160, 3] = 0;
		notas [160, 4] = 0;
		
		// 3n
		notas [161, 0] = 93.65625f;
		notas [161, 1] = 1;
		notas [161, 2] = 0;
		notas [161, 3] = 0;
		notas [161, 4] = 0;
		
		// 1n
		notas [162, 0] = 94.125f;
		notas [162, 1] = 2;
		notas [162, 2] = 0;
		notas [162, 3] = 0;
		notas [162, 4] = 0;
		
		// 2n
		notas [163, 0] = 94.625f;
		notas [163, 1] = 1;
		notas [163, 2] = 0;
		notas [163, 3] = 0;
		notas [163, 4] = 0;
		
		// 1n
		notas [164, 0] = 96.59375f;
		notas [164, 1] = 1;
		// Rows 164 and 165 share column 0 (96.59375) and column 2 (3.28125) but differ in column 1
		// (1 and 3), so two rows start at the same point. Both values are multiples of 1/32, so
		// the two floats compare exactly equal.
		notas [164, 2] = 3.28125f;
		notas [164, 3] = 0;
		notas [164, 4] = 0;
		
		// 1n con estupendo
		notas [165, 0] = 96.59375f;
		notas [165, 1] = 3;
		// Both rows reach 96.59375 + 3.28125 = 99.875, which is under row 166's 100.1875.
		notas [165, 2] = 3.28125f;
		notas [165, 3] = 0;
		notas [165, 4] = 0;
		
		// 3n larga
		notas [166, 0] = 100.1875f;
		notas [166, 1] = 1;
		// For row 166, 100.1875 + 1.90625 = 102.09375, which is under row 167's 102.3125. For row
		// 167, 102.3125 + 1.65625 = 103.96875, which is under row 168's 104.25.
		notas [166, 2] = 1.90625f;
		notas [166, 3] = 0;
		notas [166, 4] = 0;
		
		// 1n larga
		notas [167, 0] = 102.3125f;
		notas [167, 1] = 3;
		notas [167, 2] = 1.65625f;
		notas [167, 3] = 0;
		notas [167, 4] = 0;
		
		// 3n larga
		notas [168, 0] = 104.25f;
		notas [168, 1] = 1;
		notas [168, 2] = 0;
		notas [168, 3] = 0;
		notas [168, 4] = 0;
		
		// 1n
		notas [169, 0] = 104.875f;
		notas [169, 1] = 3;
		notas [169, 2] = 0;
		notas [169, 3] = 0;
		notas [169, 4] = 0;
		
		// 3n
		notas [170, 0] = 105.21875f;
		notas [170, 1] = 3;
		notas [170, 2] = 0;
		notas [170, 3] = 0;
		notas [170, 4] = 0;
		
		// 3n
		notas [171, 0] = 106.125f;
		notas [171, 1] = 2;
		notas [171, 2] = 0;
		notas [171, 3] = 0;
		notas [171, 4] = 0;
		
		// 2n
		notas [172, 0] = 106.78125f;
		notas [172, 1] = 3;
		notas [172, 2] = 0;
		notas [172, 3] = 0;
		notas [172, 4] = 0;
		
		// 3n
		notas [173, 0] = 107.125f;
		notas [173, 1] = 3;
		notas [173, 2] = 0;
		notas [173, 3] = 0;
		notas [173, 4] = 0;
		
		// 3n 
		notas [174, 0] = 108.0625f;
		notas [174, 1] = 4;
		notas [174, 2] = 0;
		// This starts the sixth run with column 3 set to 1, rows 174 to 181, eight rows.
		notas [174, 3] = 1;
		notas [174, 4] = 0;
		
		// 4n 
		notas [175, 0] = 108.71875f;
		notas [175, 1] = 2;
		notas [175, 2] = 0;
		notas [175, 3] = 1;
		notas [175, 4] = 0;
		
		// 2n 
		notas [176, 0] = 109.0625f;
		notas [176, 1] = 2;
		notas [176, 2] = 0;
		notas [176, 3] = 1;
		notas [176, 4] = 0;
		
		// 2n 
		notas [177, 0] = 109.375f;
		notas [177, 1] = 3;
		notas [177, 2] = 0;
		notas [177, 3] = 1;
		notas [177, 4] = 0;
		
		// 3n 
		notas [178, 0] = 110f;
		notas [178, 1] = 4;
		notas [178, 2] = 0;
		notas [178, 3] = 1;
		notas [178, 4] = 0;
	
		// 4n 
		notas [179, 0] = 110.59375f;
		notas [179, 1] = 2;
		notas [179, 2] = 0;
		notas [179, 3] = 1;
		notas [179, 4] = 0;
	
		// 2n 
		notas [180, 0] = 110.96875f;
		notas [180, 1] = 3;
		notas [180, 2] = 0;
		notas [180, 3] = 1;
		notas [180, 4] = 0;
	
		// 3n 
		notas [181, 0] = 111.3125f;
		notas [181, 1] = 3;
		notas [181, 2] = 0;
		notas [181, 3] = 1;
		notas [181, 4] = 0;
	
		// 3n 
		notas [182, 0] = 111.9375f;
		notas [182, 1] = 2;
		// Rows 182 to 185 have their labels marked dl, and each has a nonzero column 2. Their
		// starts are 0.90625, 1.0 and 1.0 apart. For this row, 111.9375 + 0.625 = 112.5625, which
		// is under row 183's 112.84375.
		notas [182, 2] = 0.625f;
		notas [182, 3] = 0;
		notas [182, 4] = 0;
	
		// 2n dl
		notas [183, 0] = 112.84375f;
		notas [183, 1] = 1;
		notas [183, 2] = 0.65625f;
		notas [183, 3] = 0;
		notas [183, 4] = 0;
	
		// 1n dl
		notas [184, 0] = 113.84375f;
		notas [184, 1] = 3;
		notas [184, 2] = 0.75f;
		notas [184, 3] = 0;
		notas [184, 4] = 0;
	
		// 3n dl
		notas [185, 0] = 114.84375f;
		notas [185, 1] = 4;
		// The 0.3125 in row 185 is the smallest nonzero column 2 in the table. Here 114.84375 +
		// 0.3125 = 115.15625, which is under row 186's 115.4375.
		notas [185, 2] = 0.3125f;
		notas [185, 3] = 0;
		notas [185, 4] = 0;
	
		// 4n dl
		notas [186, 0] = 115.4375f;
		notas [186, 1] = 2;
		notas [186, 2] = 0;
		notas [186, 3] = 0;
		notas [186, 4] = 0;
	
		// 2n
		notas [187, 0] = 115.75f;
		notas [187, 1] = 3;
		notas [187, 2] = 0;
		notas [187, 3] = 0;
		notas [187, 4] = 0;
	
		// 3n
		notas [188, 0] = 116.375f;
		notas [188, 1] = 2;
		notas [188, 2] = 0;
		notas [188, 3] = 0;
		notas [188, 4] = 0;
	
		// 2n
		notas [189, 0] = 116.71875f;
		notas [189, 1] = 4;
		notas [189, 2] = 0;
		notas [189, 3] = 0;
		notas [189, 4] = 0;
	
		// 4n
		notas [190, 0] = 117.1875f;
		notas [190, 1] = 3;
		notas [190, 2] = 0;
		notas [190, 3] = 0;
		notas [190, 4] = 0;
	
		// 3n
		notas [191, 0] = 117.65625f;
		notas [191, 1] = 1;
		notas [191, 2] = 0;
		notas [191, 3] = 0;
		notas [191, 4] = 0;
	
		// 1n
		notas [192, 0] = 118.3125f;
		notas [192, 1] = 2;
		notas [192, 2] = 0;
		notas [192, 3] = 0;
		notas [192, 4] = 0;
	
		// 2n
		notas [193, 0] = 118.65625f;
		notas [193, 1] = 1;
		notas [193, 2] = 0;
		notas [193, 3] = 0;
		notas [193, 4] = 0;
	
		// 1n
		notas [194, 0] = 119.125f;
		notas [194, 1] = 2;
		notas [194, 2] = 0;
		// This starts the seventh run with column 3 set to 1, rows 194 to 201, eight rows. Its
		// last two rows, 200 and 201, both use column 1 value 1.
		notas [194, 3] = 1;
		notas [194, 4] = 0;
	
		// 2n
		notas [195, 0] = 119.59375f;
		notas [195, 1] = 3;
		notas [195, 2] = 0;
		notas [195, 3] = 1;
		notas [195, 4] = 0;
	
		// 3n
		notas [196, 0] = 120.21875f;
		notas [196, 1] = 2;
		notas [196, 2] = 0;
		notas [196, 3] = 1;
		notas [196, 4] = 0;
	
		// 2n
		notas [197, 0] = 120.5625f;
		notas [197, 1] = 2;
		notas [197, 2] = 0;
		notas [197, 3] = 1;
		notas [197, 4] = 0;
	
		// 2n
		notas [198, 0] = 121.09375f;
		notas [198, 1] = 3;
		notas [198, 2] = 0;
		notas [198, 3] = 1;
		notas [198, 4] = 0;
	
		// 3n
		notas [199, 0] = 121.46875f;
		notas [199, 1] = 4;
		notas [199, 2] = 0;
		notas [199, 3] = 1;
		notas [199, 4] = 0;
	
		// 4n
		notas [200, 0] = 122.125f;
		notas [200, 1] = 1;
		notas [200, 2] = 0;
		notas [200, 3] = 1;
		notas [200, 4] = 0;
	
		// 1n
		notas [201, 0] = 122.5f;
		notas [201, 1] = 1;
		notas [201, 2] = 0;
		notas [201, 3] = 1;
		notas [201, 4] = 0;
	
		// 1n
		notas [202, 0] = 123.09375f;
		notas [202, 1] = 2;
		notas [202, 2] = 0;
		notas [202, 3] = 0;
		notas [202, 4] = 0;
	
		// 2n
		notas [203, 0] = 123.46875f;
		notas [203, 1] = 3;
		notas [203, 2] = 0;
		notas [203, 3] = 0;
		notas [203, 4] = 0;
	
		// 3n
		notas [204, 0] = 124.0625f;
		notas [204, 1] = 2;
		notas [204, 2] = 0;
		notas [204, 3] = 0;
		notas [204, 4] = 0;
	
		// 2n
		notas [205, 0] = 124.40625f;
		notas [205, 1] = 4;
		notas [205, 2] = 0;
		notas [205, 3] = 0;
		notas [205, 4] = 0;
	
		// 4n
		notas [206, 0] = 124.90625f;
		notas [206, 1] = 3;
		notas [206, 2] = 0;
		notas [206, 3] = 0;
		notas [206, 4] = 0;
	
		// 3n
		notas [207, 0] = 125.375f;
		notas [207, 1] = 1;
		notas [207, 2] = 0;
		notas [207, 3] = 0;
		notas [207, 4] = 0;
	
		// 1n
		notas [208, 0] = 126f;
		notas [208, 1] = 2;
		notas [208, 2] = 0;
		notas [208, 3] = 0;
		notas [208, 4] = 0;
	
		// 2n
		notas [209, 0] = 126.34375f;
		notas [209, 1] = 1;
		notas [209, 2] = 0;
		notas [209, 3] = 0;
		notas [209, 4] = 0;
	
		// 1n
		notas [210, 0] = 126.8125f;
		notas [210, 1] = 2;
		notas [210, 2] = 0;
		notas [210, 3] = 0;
		notas [210, 4] = 0;
	
		// 2n
		notas [211, 0] = 127.25f;
		notas [211, 1] = 3;
		notas [211, 2] = 0;
		notas [211, 3] = 0;
		notas [211, 4] = 0;
	
		// 3n
		notas [212, 0] = 127.78125f;
		notas [212, 1] = 2;
		notas [212, 2] = 0;
		notas [212, 3] = 0;
		notas [212, 4] = 0;
	
		// 2n
		notas [213, 0] = 128.21875f;
		notas [213, 1] = 1;
		notas [213, 2] = 0;
		notas [213, 3] = 0;
		notas [213, 4] = 0;

		// 1n
		notas [214, 0] = 128.71875f;
		notas [214, 1] = 3;
		notas [214, 2] = 0;
		notas [214, 3] = 0;
		notas [214, 4] = 0;

		// 3n
		notas [215, 0] = 129.1875f;
		notas [215, 1] = 1;
		notas [215, 2] = 0;
		notas [215, 3] = 0;
		notas [215, 4] = 0;

		// 1n
		notas [216, 0] = 130.8125f;
		// Column 0 steps 1.625 from row 215's 129.1875 to 130.8125 here. This is the same step
		// size as between rows 29 and 30.
		notas [216, 1] = 2;
		notas [216, 2] = 0;
		notas [216, 3] = 0;
		notas [216, 4] = 0;

		// 2n
		notas [217, 0] = 131.125f;
		notas [217, 1] = 3;
		notas [217, 2] = 0;
		notas [217, 3] = 0;
		notas [217, 4] = 0;

		// 3n
		notas [218, 0] = 131.75f;
		notas [218, 1] = 2;
		notas [218, 2] = 0;
		notas [218, 3] = 0;
		notas [218, 4] = 0;

		// 2n
		notas [219, 0] = 132.0625f;
		notas [219, 1] = 4;
		notas [219, 2] = 0;
		notas [219, 3] = 0;
		notas [219, 4] = 0;

		// 4n
		notas [220, 0] = 132.46875f;
		notas [220, 1] = 3;
		notas [220, 2] = 0;
		notas [220, 3] = 0;
		notas [220, 4] = 0;

		// 3n
		notas [221, 0] = 133.03125f;
		notas [221, 1] = 1;
		notas [221, 2] = 0;
		notas [221, 3] = 0;
		notas [221, 4] = 0;

		// 1n
		notas [222, 0] = 133.6875f;
		notas [222, 1] = 2;
		notas [222, 2] = 0;
		notas [222, 3] = 0;
		notas [222, 4] = 0;

		// 2n
		notas [223, 0] = 134f;
		notas [223, 1] = 1;
		notas [223, 2] = 0;
		notas [223, 3] = 0;
		notas [223, 4] = 0;

		// 1n
		notas [224, 0] = 134.5f;
		notas [224, 1] = 3;
		notas [224, 2] = 0;
		notas [224, 3] = 0;
		notas [224, 4] = 0;

		// 3n
		notas [225, 0] = 134.9375f;
		notas [225, 1] = 4;
		notas [225, 2] = 0;
		notas [225, 3] = 0;
		notas [225, 4] = 0;

		// 4n
		notas [226, 0] = 135.5625f;
		notas [226, 1] = 3;
		notas [226, 2] = 0;
		notas [226, 3] = 0;
		notas [226, 4] = 0;

		// 3n
		notas [227, 0] = 135.90625f;
		notas [227, 1] = 3;
		notas [227, 2] = 0;
		notas [227, 3] = 0;
		notas [227, 4] = 0;

		// 3n
		notas [228, 0] = 136.3125f;
		notas [228, 1] = 1;
		notas [228, 2] = 0;
		notas [228, 3] = 0;
		notas [228, 4] = 0;

		// 1n
		notas [229, 0] = 136.875f;
		notas [229, 1] = 2;
		notas [229, 2] = 0;
		notas [229, 3] = 0;
		notas [229, 4] = 0;

		// 2n
		notas [230, 0] = 137.5f;
		notas [230, 1] = 1;
		notas [230, 2] = 0;
		notas [230, 3] = 0;
		notas [230, 4] = 0;

		// 1n
		notas [231, 0] = 137.84375f;
		notas [231, 1] = 1;
		notas [231, 2] = 0;
		notas [231, 3] = 0;
		notas [231, 4] = 0;

		// 1n
		notas [232, 0] = 138.46875f;
		notas [232, 1] = 2;
		notas [232, 2] = 0;
		notas [232, 3] = 0;
		notas [232, 4] = 0;

		// 2n
		notas [233, 0] = 138.78125f;
		notas [233, 1] = 4;
		notas [233, 2] = 0;
		notas [233, 3] = 0;
		notas [233, 4] = 0;

		// 4n
		notas [234, 0] = 139.40625f;
		notas [234, 1] = 3;
		notas [234, 2] = 0;
		notas [234, 3] = 0;
		notas [234, 4] = 0;

		// 3n
		notas [235, 0] = 139.71875f;
		notas [235, 1] = 4;
		notas [235, 2] = 0;
		notas [235, 3] = 0;
		notas [235, 4] = 0;

		// 4n
		notas [236, 0] = 140.1875f;
		notas [236, 1] = 3;
		notas [236, 2] = 0;
		notas [236, 3] = 0;
		notas [236, 4] = 0;

		// 3n
		notas [237, 0] = 140.71875f;
		notas [237, 1] = 1;
		notas [237, 2] = 0;
		notas [237, 3] = 0;
		notas [237, 4] = 0;

		// 1n
		notas [238, 0] = 141.34375f;
		notas [238, 1] = 2;
		notas [238, 2] = 0;
		notas [238, 3] = 0;
		notas [238, 4] = 0;

		// 2n
		notas [239, 0] = 141.6875f;
		notas [239, 1] = 1;
		notas [239, 2] = 0;
		notas [239, 3] = 0;
		notas [239, 4] = 0;

		// 1n
		notas [240, 0] = 142.15625f;
		notas [240, 1] = 2;
		notas [240, 2] = 0;
		notas [240, 3] = 0;
		notas [240, 4] = 0;

		// 2n
		notas [241, 0] = 142.625f;
		notas [241, 1] = 4;
		notas [241, 2] = 0;
		notas [241, 3] = 0;
		notas [241, 4] = 0;

		// 4n
		notas [242, 0] = 143.09375f;
		notas [242, 1] = 3;
		notas [242, 2] = 0;
		notas [242, 3] = 0;
		notas [242, 4] = 0;

		// 3n
		notas [243, 0] = 143.59375f;
		notas [243, 1] = 1;
		notas [243, 2] = 0;
		notas [243, 3] = 0;
		notas [243, 4] = 0;

		// 1n
		notas [244, 0] = 144.03125f;
		notas [244, 1] = 2;
		notas [244, 2] = 0;
		notas [244, 3] = 0;
		notas [244, 4] = 0;

		// 2n
		notas [245, 0] = 144.53125f;
		notas [245, 1] = 1;
		// Rows 245 to 252 repeat the column 1 sequence of rows 59 to 66 (1, 3, 4, 4, 2, 1, 3, 1).
		// They also reuse column 2 values 0.71875 and 0.59375 on their first two rows. Here
		// 144.53125 + 0.71875 = 145.25, which is under 145.53125.
		notas [245, 2] = 0.71875f;
		notas [245, 3] = 0;
		notas [245, 4] = 0;

		// 1n larga
		notas [246, 0] = 145.53125f;
		notas [246, 1] = 3;
		notas [246, 2] = 0.59375f;
		notas [246, 3] = 0;
		notas [246, 4] = 0;

		// 3n larga
		notas [247, 0] = 146.46875f;
		notas [247, 1] = 4;
		notas [247, 2] = 0;
		notas [247, 3] = 0;
		notas [247, 4] = 0;

		// 4n 
		notas [248, 0] = 147.4375f;
		notas [248, 1] = 4;
		notas [248, 2] = 0;
		notas [248, 3] = 0;
		notas [248, 4] = 0;

		// 4n 
		notas [249, 0] = 147.90625f;
		notas [249, 1] = 2;
		notas [249, 2] = 0;
		notas [249, 3] = 0;
		notas [249, 4] = 0;

		// 2n
		notas [250, 0] = 148.375f;
		notas [250, 1] = 1;
		notas [250, 2] = 0;
		notas [250, 3] = 0;
		notas [250, 4] = 0;

		// 1n
		notas [251, 0] = 149.03125f;
		notas [251, 1] = 3;
		notas [251, 2] = 0;
		notas [251, 3] = 0;
		notas [251, 4] = 0;

		// 3n
		notas [252, 0] = 149.375f;
		notas [252, 1] = 1;
		notas [252, 2] = 0;
		notas [252, 3] = 0;
		notas [252, 4] = 0;

		// 1n
		notas [253, 0] = 149.84375f;
		notas [253, 1] = 2;
		notas [253, 2] = 0;
		notas [253, 3] = 0;
		notas [253, 4] = 0;

		// 2n
		notas [254, 0] = 150.3125f;
		notas [254, 1] = 4;
		notas [254, 2] = 0;
		notas [254, 3] = 0;
		notas [254, 4] = 0;

		// 4n
		notas [255, 0] = 150.9375f;
		notas [255, 1] = 3;
		notas [255, 2] = 0;
		notas [255, 3] = 0;
		notas [255, 4] = 0;

		// 3n
		notas [256, 0] = 151.28125f;
		notas [256, 1] = 3;
		notas [256, 2] = 0;
		notas [256, 3] = 0;
		notas [256, 4] = 0;

		// 3n
		notas [257, 0] = 151.625f;
		notas [257, 1] = 2;
		notas [257, 2] = 0;
		notas [257, 3] = 0;
		notas [257, 4] = 0;

		// 2n
		notas [258, 0] = 152.21875f;
		notas [258, 1] = 1;
		notas [258, 2] = 0;
		notas [258, 3] = 0;
		notas [258, 4] = 0;

		// 1n
		notas [259, 0] = 152.875f;
		notas [259, 1] = 3;
		notas [259, 2] = 0;
		notas [259, 3] = 0;
		notas [259, 4] = 0;

		// 3n
		notas [260, 0] = 153.21875f;
		notas [260, 1] = 2;
		notas [260, 2] = 0;
		notas [260, 3] = 0;
		notas [260, 4] = 0;

		// 2n
		notas [261, 0] = 154.15625f;
		notas [261, 1] = 4;
		notas [261, 2] = 0.75f;
		notas [261, 3] = 1;
		// This starts the eighth and last run, rows 261 to 266. It has six rows, matching the 6
		// written to largoStar [7]. This row also has column 2 of 0.75, and 154.15625 + 0.75 =
		// 154.90625, which is under row 262's 155.09375.
		notas [261, 4] = 0;

		// 4n largo
		notas [262, 0] = 155.09375f;
		notas [262, 1] = 4;
		notas [262, 2] = 0;
		notas [262, 3] = 1;
		notas [262, 4] = 0;

		// 4n
		notas [263, 0] = 155.5625f;
		notas [263, 1] = 3;
		notas [263, 2] = 0;
		notas [263, 3] = 1;
		notas [263, 4] = 0;

		// 3n
		notas [264, 0] = 156.0625f;
		notas [264, 1] = 1;
		notas [264, 2] = 0;
		notas [264, 3] = 1;
		notas [264, 4] = 0;

		// 1n
		notas [265, 0] = 156.65625f;
		notas [265, 1] = 2;
		notas [265, 2] = 0;
		notas [265, 3] = 1;
		notas [265, 4] = 0;

		// 2n
		notas [266, 0] = 157.03125f;
		notas [266, 1] = 1;
		notas [266, 2] = 0;
		notas [266, 3] = 1;
		notas [266, 4] = 0;

		// 1n
		notas [267, 0] = 157.5f;
		notas [267, 1] = 3;
		notas [267, 2] = 0;
		// Row 267 sets column 3 back to 0, closing the last run. No later row sets column 3 to 1.
		notas [267, 3] = 0;
		notas [267, 4] = 0;

		// 3n
		notas [268, 0] = 157.96875f;
		notas [268, 1] = 4;
		notas [268, 2] = 0;
		notas [268, 3] = 0;
		notas [268, 4] = 0;

		// 4n
		notas [269, 0] = 158.46875f;
		notas [269, 1] = 3;
		notas [269, 2] = 0;
		notas [269, 3] = 0;
		notas [269, 4] = 0;

		// 3n
		notas [270, 0] = 158.9375f;
		notas [270, 1] = 2;
		notas [270, 2] = 0;
		notas [270, 3] = 0;
		notas [270, 4] = 0;

		// 2n
		notas [271, 0] = 159.375f;
		notas [271, 1] = 3;
		notas [271, 2] = 0;
		notas [271, 3] = 0;
		notas [271, 4] = 0;

		// 3 n
		notas [272, 0] = 159.90625f;
		notas [272, 1] = 1;
		// For row 272, 159.90625 + 3.25 = 163.15625, which ends before rows 273 and 274 start at
		// 163.78125.
		notas [272, 2] = 3.25f;
		notas [272, 3] = 0;
		notas [272, 4] = 0;

		// 1 n larga
		notas [273, 0] = 163.78125f;
		notas [273, 1] = 1;
		// Rows 273 and 274 share column 0 and column 2 but use column 1 values 1 and 4. Their sum
		// 163.78125 + 4.3125 = 168.09375 is the largest column 0 plus column 2 in the table.
		notas [273, 2] = 4.3125f;
		notas [273, 3] = 0;
		notas [273, 4] = 0;

		// 1 N larga con estupendo 
		notas [274, 0] = 163.78125f;
		notas [274, 1] = 4;
		notas [274, 2] = 4.3125f;
		notas [274, 3] = 0;
		notas [274, 4] = 0;
		
		// Only column 0 of row 275 is written here; columns 1 to 4 of that row keep whatever they
		// held before the call. Every row above has a positive column 0, so -1 is the first
		// negative value met when walking rows up from 0. The largoStar values that follow (8, 8,
		// 8, 8, 7, 8, 8, 6) do not depend on this row.
		notas[275,0] = -1;
		
		
		// Star Position
		
		// N1
		
		largoStar [0] = 8.0f;
		
		// N2
		
		largoStar [1] = 8.0f;
		
		// N3
		
		largoStar [2] = 8.0f;
		
		// N4
		
		largoStar [3] = 8.0f;
		
		// N5
		
		largoStar [4] = 7.0f;
		
		// N6
		
		largoStar [5] = 8.0f;
		
		// N7
		
		largoStar [6] = 8.0f;
		
		// N8
		
		largoStar [7] = 6.0f;
	}
}
