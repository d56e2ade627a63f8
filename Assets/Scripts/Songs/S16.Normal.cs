public partial class S16{
    
		/// <summary>
		/// Loads one fixed chart into the shared notas table and the largoStar list by plain
		/// assignment, with no loops, branches or inputs, so every call rewrites the same cells
		/// with the same values. Rows 0 to 349 each get five columns: a non-decreasing column 0, a
		/// column 1 between 1 and 4, a column 2 that is zero except on a few rows, and 0/1 flags in
		/// columns 3 and 4. Row 350 gets -1 in column 0 only. Both arrays must already exist with
		/// room for [350,4] and [5], otherwise the method stops partway with earlier cells already
		/// written.
		/// </summary>
		public void normal(){

		

notas[0,0] = 5.0625f;
notas[0,1] = 2f;
notas[0,2] = 0.0f;
notas[0,3] = 0f;
notas[0,4] = 0f;

notas[1,0] = 5.25f;
notas[1,1] = 2f;
notas[1,2] = 0.0f;
notas[1,3] = 0f;
notas[1,4] = 0f;

notas[2,0] = 5.5625f;
notas[2,1] = 3f;
notas[2,2] = 0.0f;
notas[2,3] = 0f;
notas[2,4] = 0f;

notas[3,0] = 5.8125f;
notas[3,1] = 2f;
notas[3,2] = 0.0f;
notas[3,3] = 0f;
notas[3,4] = 0f;

// Column 0 jumps here from 5.8125 to 8.53125, a step of 2.71875, while steps inside a burst are
// much smaller (5.0625 to 5.25 is 0.1875), so the spacing between rows is not uniform.
notas[4,0] = 8.53125f;
notas[4,1] = 3f;
notas[4,2] = 0.0f;
notas[4,3] = 0f;
notas[4,4] = 0f;

notas[5,0] = 8.71875f;
notas[5,1] = 3f;
notas[5,2] = 0.0f;
notas[5,3] = 0f;
notas[5,4] = 0f;

notas[6,0] = 8.96875f;
notas[6,1] = 4f;
notas[6,2] = 0.0f;
notas[6,3] = 0f;
notas[6,4] = 0f;

notas[7,0] = 9.1875f;
notas[7,1] = 3f;
notas[7,2] = 0.0f;
notas[7,3] = 0f;
notas[7,4] = 0f;

notas[8,0] = 11.9375f;
notas[8,1] = 2f;
notas[8,2] = 0.0f;
notas[8,3] = 0f;
notas[8,4] = 0f;

notas[9,0] = 12.125f;
notas[9,1] = 2f;
notas[9,2] = 0.0f;
notas[9,3] = 0f;
notas[9,4] = 0f;

notas[10,0] = 12.375f;
notas[10,1] = 3f;
notas[10,2] = 0.0f;
notas[10,3] = 0f;
notas[10,4] = 0f;

notas[11,0] = 12.625f;
notas[11,1] = 2f;
notas[11,2] = 0.0f;
notas[11,3] = 0f;
notas[11,4] = 0f;

notas[12,0] = 15.34375f;
notas[12,1] = 2f;
notas[12,2] = 0.0f;
notas[12,3] = 0f;
notas[12,4] = 0f;

notas[13,0] = 15.53125f;
notas[13,1] = 2f;
notas[13,2] = 0.0f;
notas[13,3] = 0f;
notas[13,4] = 0f;

notas[14,0] = 15.8125f;
notas[14,1] = 3f;
notas[14,2] = 0.0f;
notas[14,3] = 0f;
notas[14,4] = 0f;

notas[15,0] = 16.0625f;
notas[15,1] = 1f;
notas[15,2] = 1.25f;
notas[15,3] = 0f;
notas[15,4] = 0f;

notas[16,0] = 16.0625f;
notas[16,1] = 3f;
notas[16,2] = 1.25f;
notas[16,3] = 0f;
notas[16,4] = 0f;

// Wherever column 2 is nonzero, column 0 plus column 2 stays below the next distinct column 0.
// Here 17.6875 + 1.03125 = 18.71875, before row 18 at 19.03125, and for row 16, 16.0625 + 1.25 =
// 17.3125, before 17.6875. Editing either value can break that spacing.
notas[17,0] = 17.6875f;
notas[17,1] = 4f;
notas[17,2] = 1.03125f;
notas[17,3] = 0f;
notas[17,4] = 0f;

// Rows 18 to 29 are the first instance of the twelve-row column 1 pattern 2,2,2,3,3,3,1,1,2,4
// followed by a 3/4 pair at one column 0. Inside each triple the step is 0.21875 (19.03125, 19.25,
// 19.46875).
notas[18,0] = 19.03125f;
notas[18,1] = 2f;
notas[18,2] = 0.0f;
notas[18,3] = 0f;
notas[18,4] = 0f;

notas[19,0] = 19.25f;
notas[19,1] = 2f;
notas[19,2] = 0.0f;
notas[19,3] = 0f;
notas[19,4] = 0f;

notas[20,0] = 19.46875f;
notas[20,1] = 2f;
notas[20,2] = 0.0f;
notas[20,3] = 0f;
notas[20,4] = 0f;

notas[21,0] = 19.84375f;
notas[21,1] = 3f;
notas[21,2] = 0.0f;
notas[21,3] = 0f;
notas[21,4] = 0f;

notas[22,0] = 20.0625f;
notas[22,1] = 3f;
notas[22,2] = 0.0f;
notas[22,3] = 0f;
notas[22,4] = 0f;

notas[23,0] = 20.28125f;
notas[23,1] = 3f;
notas[23,2] = 0.0f;
notas[23,3] = 0f;
notas[23,4] = 0f;

notas[24,0] = 20.6875f;
notas[24,1] = 1f;
notas[24,2] = 0.0f;
notas[24,3] = 0f;
notas[24,4] = 0f;

notas[25,0] = 20.90625f;
notas[25,1] = 1f;
notas[25,2] = 0.0f;
notas[25,3] = 0f;
notas[25,4] = 0f;

notas[26,0] = 21.15625f;
notas[26,1] = 2f;
notas[26,2] = 0.0f;
notas[26,3] = 0f;
notas[26,4] = 0f;

notas[27,0] = 21.5625f;
notas[27,1] = 4f;
notas[27,2] = 0.0f;
notas[27,3] = 0f;
notas[27,4] = 0f;

// Rows 28 and 29 both sit at column 0 = 22 and close the pattern with the 3/4 pair.
notas[28,0] = 22f;
notas[28,1] = 3f;
notas[28,2] = 0.0f;
notas[28,3] = 0f;
notas[28,4] = 0f;

notas[29,0] = 22f;
notas[29,1] = 4f;
notas[29,2] = 0.0f;
notas[29,3] = 0f;
notas[29,4] = 0f;

// Column 3 switches from 0 to 1 here and stays 1 through row 37, a run of eight rows. The table
// has six such runs (8, 12, 7, 8, 7 and 12 rows), and their lengths equal largoStar[0] to
// largoStar[5] at the end of the method, so adding or removing a flagged row breaks that match.
notas[30,0] = 22.90625f;
notas[30,1] = 3f;
notas[30,2] = 0.0f;
notas[30,3] = 1f;
notas[30,4] = 0f;

notas[31,0] = 23.28125f;
notas[31,1] = 4f;
notas[31,2] = 0.0f;
notas[31,3] = 1f;
notas[31,4] = 0f;

notas[32,0] = 23.5f;
notas[32,1] = 4f;
notas[32,2] = 0.0f;
notas[32,3] = 1f;
notas[32,4] = 0f;

notas[33,0] = 23.71875f;
notas[33,1] = 2f;
notas[33,2] = 0.0f;
notas[33,3] = 1f;
notas[33,4] = 0f;

notas[34,0] = 23.9375f;
notas[34,1] = 2f;
notas[34,2] = 0.0f;
notas[34,3] = 1f;
notas[34,4] = 0f;

notas[35,0] = 24.15625f;
notas[35,1] = 3f;
notas[35,2] = 0.0f;
notas[35,3] = 1f;
notas[35,4] = 0f;

notas[36,0] = 24.5625f;
notas[36,1] = 1f;
notas[36,2] = 0.0f;
notas[36,3] = 1f;
notas[36,4] = 0f;

notas[37,0] = 24.5625f;
notas[37,1] = 3f;
notas[37,2] = 0.0f;
notas[37,3] = 1f;
notas[37,4] = 0f;

// Column 3 returns to 0 from row 38, closing the first run after row 37. Rows 38 to 49 repeat the
// twelve-row column 1 pattern, ending in the 3/4 pair at 28.875.
notas[38,0] = 25.875f;
notas[38,1] = 2f;
notas[38,2] = 0.0f;
notas[38,3] = 0f;
notas[38,4] = 0f;

notas[39,0] = 26.09375f;
notas[39,1] = 2f;
notas[39,2] = 0.0f;
notas[39,3] = 0f;
notas[39,4] = 0f;

notas[40,0] = 26.3125f;
notas[40,1] = 2f;
notas[40,2] = 0.0f;
notas[40,3] = 0f;
notas[40,4] = 0f;

notas[41,0] = 26.6875f;
notas[41,1] = 3f;
notas[41,2] = 0.0f;
notas[41,3] = 0f;
notas[41,4] = 0f;

notas[42,0] = 26.90625f;
notas[42,1] = 3f;
notas[42,2] = 0.0f;
notas[42,3] = 0f;
notas[42,4] = 0f;

notas[43,0] = 27.125f;
notas[43,1] = 3f;
notas[43,2] = 0.0f;
notas[43,3] = 0f;
notas[43,4] = 0f;

notas[44,0] = 27.5f;
notas[44,1] = 1f;
notas[44,2] = 0.0f;
notas[44,3] = 0f;
notas[44,4] = 0f;

notas[45,0] = 27.71875f;
notas[45,1] = 1f;
notas[45,2] = 0.0f;
notas[45,3] = 0f;
notas[45,4] = 0f;

notas[46,0] = 28f;
notas[46,1] = 2f;
notas[46,2] = 0.0f;
notas[46,3] = 0f;
notas[46,4] = 0f;

notas[47,0] = 28.40625f;
notas[47,1] = 4f;
notas[47,2] = 0.0f;
notas[47,3] = 0f;
notas[47,4] = 0f;

notas[48,0] = 28.875f;
notas[48,1] = 3f;
notas[48,2] = 0.0f;
notas[48,3] = 0f;
notas[48,4] = 0f;

notas[49,0] = 28.875f;
notas[49,1] = 4f;
notas[49,2] = 0.0f;
notas[49,3] = 0f;
notas[49,4] = 0f;

notas[50,0] = 29.71875f;
notas[50,1] = 3f;
notas[50,2] = 0.0f;
notas[50,3] = 0f;
notas[50,4] = 0f;

notas[51,0] = 30.15625f;
notas[51,1] = 2f;
notas[51,2] = 0.0f;
notas[51,3] = 0f;
notas[51,4] = 0f;

notas[52,0] = 30.375f;
notas[52,1] = 2f;
notas[52,2] = 0.0f;
notas[52,3] = 0f;
notas[52,4] = 0f;

// Column 4 is 1 only on this row within its neighbourhood. Unlike column 3, it is set on isolated
// rows (53, 59, 83, 89, 146, 269 and 275) and never on a row where column 3 is 1.
notas[53,0] = 30.5625f;
notas[53,1] = 3f;
notas[53,2] = 0.0f;
notas[53,3] = 0f;
notas[53,4] = 1f;

notas[54,0] = 31f;
notas[54,1] = 1f;
notas[54,2] = 0.0f;
notas[54,3] = 0f;
notas[54,4] = 0f;

notas[55,0] = 31.21875f;
notas[55,1] = 1f;
notas[55,2] = 0.0f;
notas[55,3] = 0f;
notas[55,4] = 0f;

notas[56,0] = 31.4375f;
notas[56,1] = 3f;
notas[56,2] = 0.0f;
notas[56,3] = 0f;
notas[56,4] = 0f;

notas[57,0] = 31.875f;
notas[57,1] = 4f;
notas[57,2] = 0.0f;
notas[57,3] = 0f;
notas[57,4] = 0f;

notas[58,0] = 32.09375f;
notas[58,1] = 4f;
notas[58,2] = 0.0f;
notas[58,3] = 0f;
notas[58,4] = 0f;

notas[59,0] = 32.28125f;
notas[59,1] = 2f;
notas[59,2] = 0.0f;
notas[59,3] = 0f;
notas[59,4] = 1f;

notas[60,0] = 32.5f;
notas[60,1] = 2f;
notas[60,2] = 0.0f;
notas[60,3] = 0f;
notas[60,4] = 0f;

notas[61,0] = 32.71875f;
notas[61,1] = 3f;
notas[61,2] = 0.0f;
notas[61,3] = 0f;
notas[61,4] = 0f;

notas[62,0] = 33.125f;
notas[62,1] = 1f;
notas[62,2] = 0.0f;
notas[62,3] = 0f;
notas[62,4] = 0f;

notas[63,0] = 33.125f;
notas[63,1] = 3f;
notas[63,2] = 0.0f;
notas[63,3] = 0f;
notas[63,4] = 0f;

// The second column 3 run starts here and covers rows 64 to 75. That is twelve rows, equal to
// largoStar[1], and its column 1 values follow the same twelve-row pattern as rows 18 to 29.
notas[64,0] = 34.4375f;
notas[64,1] = 2f;
notas[64,2] = 0.0f;
notas[64,3] = 1f;
notas[64,4] = 0f;

notas[65,0] = 34.65625f;
notas[65,1] = 2f;
notas[65,2] = 0.0f;
notas[65,3] = 1f;
notas[65,4] = 0f;

notas[66,0] = 34.875f;
notas[66,1] = 2f;
notas[66,2] = 0.0f;
notas[66,3] = 1f;
notas[66,4] = 0f;

notas[67,0] = 35.25f;
notas[67,1] = 3f;
notas[67,2] = 0.0f;
notas[67,3] = 1f;
notas[67,4] = 0f;

notas[68,0] = 35.46875f;
notas[68,1] = 3f;
notas[68,2] = 0.0f;
notas[68,3] = 1f;
notas[68,4] = 0f;

notas[69,0] = 35.6875f;
notas[69,1] = 3f;
notas[69,2] = 0.0f;
notas[69,3] = 1f;
notas[69,4] = 0f;

notas[70,0] = 36.0625f;
notas[70,1] = 1f;
notas[70,2] = 0.0f;
notas[70,3] = 1f;
notas[70,4] = 0f;

notas[71,0] = 36.3125f;
notas[71,1] = 1f;
notas[71,2] = 0.0f;
notas[71,3] = 1f;
notas[71,4] = 0f;

notas[72,0] = 36.59375f;
notas[72,1] = 2f;
notas[72,2] = 0.0f;
notas[72,3] = 1f;
notas[72,4] = 0f;

notas[73,0] = 37f;
notas[73,1] = 4f;
notas[73,2] = 0.0f;
notas[73,3] = 1f;
notas[73,4] = 0f;

notas[74,0] = 37.4375f;
notas[74,1] = 3f;
notas[74,2] = 0.0f;
notas[74,3] = 1f;
notas[74,4] = 0f;

notas[75,0] = 37.4375f;
notas[75,1] = 4f;
notas[75,2] = 0.0f;
notas[75,3] = 1f;
notas[75,4] = 0f;

// Row 76 drops column 3 back to 0, so the second run ends with the pair at 37.4375 (rows 74 and
// 75), and both rows of that pair count toward the twelve.
notas[76,0] = 38.3125f;
notas[76,1] = 3f;
notas[76,2] = 0.0f;
notas[76,3] = 0f;
notas[76,4] = 0f;

notas[77,0] = 38.75f;
notas[77,1] = 1f;
notas[77,2] = 0.0f;
notas[77,3] = 0f;
notas[77,4] = 0f;

notas[78,0] = 38.9375f;
notas[78,1] = 1f;
notas[78,2] = 0.0f;
notas[78,3] = 0f;
notas[78,4] = 0f;

notas[79,0] = 39.15625f;
notas[79,1] = 2f;
notas[79,2] = 0.0f;
notas[79,3] = 0f;
notas[79,4] = 0f;

notas[80,0] = 39.59375f;
notas[80,1] = 3f;
notas[80,2] = 0.0f;
notas[80,3] = 0f;
notas[80,4] = 0f;

notas[81,0] = 40.0625f;
notas[81,1] = 1f;
notas[81,2] = 0.0f;
notas[81,3] = 0f;
notas[81,4] = 0f;

notas[82,0] = 40.25f;
notas[82,1] = 1f;
notas[82,2] = 0.0f;
notas[82,3] = 0f;
notas[82,4] = 0f;

notas[83,0] = 40.4375f;
notas[83,1] = 2f;
notas[83,2] = 0.0f;
notas[83,3] = 0f;
notas[83,4] = 1f;

notas[84,0] = 40.875f;
notas[84,1] = 3f;
notas[84,2] = 0.0f;
notas[84,3] = 0f;
notas[84,4] = 0f;

notas[85,0] = 41.3125f;
notas[85,1] = 4f;
notas[85,2] = 0.0f;
notas[85,3] = 0f;
notas[85,4] = 0f;

notas[86,0] = 41.53125f;
notas[86,1] = 4f;
notas[86,2] = 0.0f;
notas[86,3] = 0f;
notas[86,4] = 0f;

notas[87,0] = 41.75f;
notas[87,1] = 2f;
notas[87,2] = 0.0f;
notas[87,3] = 0f;
notas[87,4] = 0f;

notas[88,0] = 41.96875f;
notas[88,1] = 2f;
notas[88,2] = 0.0f;
notas[88,3] = 0f;
notas[88,4] = 0f;

notas[89,0] = 42.15625f;
notas[89,1] = 3f;
notas[89,2] = 0.0f;
notas[89,3] = 0f;
notas[89,4] = 1f;

notas[90,0] = 42.5625f;
notas[90,1] = 1f;
notas[90,2] = 0.0f;
notas[90,3] = 0f;
notas[90,4] = 0f;

notas[91,0] = 43.84375f;
notas[91,1] = 2f;
notas[91,2] = 0.0f;
notas[91,3] = 0f;
notas[91,4] = 0f;

notas[92,0] = 44.0625f;
notas[92,1] = 2f;
notas[92,2] = 0.0f;
notas[92,3] = 0f;
notas[92,4] = 0f;

notas[93,0] = 44.28125f;
notas[93,1] = 2f;
notas[93,2] = 0.0f;
notas[93,3] = 0f;
notas[93,4] = 0f;

notas[94,0] = 44.65625f;
notas[94,1] = 3f;
notas[94,2] = 0.0f;
notas[94,3] = 0f;
notas[94,4] = 0f;

notas[95,0] = 44.875f;
notas[95,1] = 3f;
notas[95,2] = 0.0f;
notas[95,3] = 0f;
notas[95,4] = 0f;

notas[96,0] = 45.09375f;
notas[96,1] = 3f;
notas[96,2] = 0.0f;
notas[96,3] = 0f;
notas[96,4] = 0f;

notas[97,0] = 45.5f;
notas[97,1] = 1f;
notas[97,2] = 0.0f;
notas[97,3] = 0f;
notas[97,4] = 0f;

notas[98,0] = 45.75f;
notas[98,1] = 1f;
notas[98,2] = 0.0f;
notas[98,3] = 0f;
notas[98,4] = 0f;

notas[99,0] = 46.03125f;
notas[99,1] = 2f;
notas[99,2] = 0.0f;
notas[99,3] = 0f;
notas[99,4] = 0f;

notas[100,0] = 46.40625f;
notas[100,1] = 4f;
notas[100,2] = 0.0f;
notas[100,3] = 0f;
notas[100,4] = 0f;

notas[101,0] = 46.84375f;
notas[101,1] = 3f;
notas[101,2] = 0.0f;
notas[101,3] = 0f;
notas[101,4] = 0f;

notas[102,0] = 46.84375f;
notas[102,1] = 4f;
notas[102,2] = 0.0f;
notas[102,3] = 0f;
notas[102,4] = 0f;

notas[103,0] = 47.75f;
notas[103,1] = 3f;
notas[103,2] = 0.0f;
notas[103,3] = 0f;
notas[103,4] = 0f;

notas[104,0] = 48.15625f;
notas[104,1] = 1f;
notas[104,2] = 0.0f;
notas[104,3] = 0f;
notas[104,4] = 0f;

notas[105,0] = 48.375f;
notas[105,1] = 1f;
notas[105,2] = 0.0f;
notas[105,3] = 0f;
notas[105,4] = 0f;

notas[106,0] = 48.59375f;
notas[106,1] = 2f;
notas[106,2] = 0.0f;
notas[106,3] = 0f;
notas[106,4] = 0f;

notas[107,0] = 49.03125f;
notas[107,1] = 3f;
notas[107,2] = 0.0f;
notas[107,3] = 0f;
notas[107,4] = 0f;

notas[108,0] = 49.4375f;
notas[108,1] = 1f;
notas[108,2] = 0.0f;
notas[108,3] = 0f;
notas[108,4] = 0f;

notas[109,0] = 49.65625f;
notas[109,1] = 1f;
notas[109,2] = 0.0f;
notas[109,3] = 0f;
notas[109,4] = 0f;

notas[110,0] = 49.875f;
notas[110,1] = 2f;
notas[110,2] = 0.0f;
notas[110,3] = 0f;
notas[110,4] = 0f;

notas[111,0] = 50.28125f;
notas[111,1] = 3f;
notas[111,2] = 0.0f;
notas[111,3] = 0f;
notas[111,4] = 0f;

notas[112,0] = 50.71875f;
notas[112,1] = 2f;
notas[112,2] = 0.0f;
notas[112,3] = 1f;
notas[112,4] = 0f;

notas[113,0] = 50.9375f;
notas[113,1] = 2f;
notas[113,2] = 0.0f;
notas[113,3] = 1f;
notas[113,4] = 0f;

notas[114,0] = 51.15625f;
notas[114,1] = 4f;
notas[114,2] = 0.0f;
notas[114,3] = 1f;
notas[114,4] = 0f;

notas[115,0] = 51.9375f;
notas[115,1] = 2f;
notas[115,2] = 0.0f;
notas[115,3] = 1f;
notas[115,4] = 0f;

notas[116,0] = 51.9375f;
notas[116,1] = 4f;
notas[116,2] = 0.0f;
notas[116,3] = 1f;
notas[116,4] = 0f;

notas[117,0] = 52.46875f;
notas[117,1] = 2f;
notas[117,2] = 0.0f;
notas[117,3] = 1f;
notas[117,4] = 0f;

notas[118,0] = 52.84375f;
notas[118,1] = 1f;
notas[118,2] = 0.0f;
notas[118,3] = 1f;
notas[118,4] = 0f;

// Row 119 clears column 3 after row 118, so the third run ends at 52.84375.
notas[119,0] = 54.0625f;
notas[119,1] = 4f;
notas[119,2] = 0.0f;
notas[119,3] = 0f;
notas[119,4] = 0f;

notas[120,0] = 54.3125f;
notas[120,1] = 4f;
notas[120,2] = 0.0f;
notas[120,3] = 0f;
notas[120,4] = 0f;

notas[121,0] = 54.5625f;
notas[121,1] = 3f;
notas[121,2] = 0.0f;
notas[121,3] = 0f;
notas[121,4] = 0f;

notas[122,0] = 54.5625f;
notas[122,1] = 4f;
notas[122,2] = 0.0f;
notas[122,3] = 0f;
notas[122,4] = 0f;

notas[123,0] = 55f;
notas[123,1] = 3f;
notas[123,2] = 0.0f;
notas[123,3] = 0f;
notas[123,4] = 0f;

notas[124,0] = 55.4375f;
notas[124,1] = 4f;
notas[124,2] = 0.0f;
notas[124,3] = 0f;
notas[124,4] = 0f;

notas[125,0] = 55.875f;
notas[125,1] = 2f;
notas[125,2] = 0.0f;
notas[125,3] = 0f;
notas[125,4] = 0f;

notas[126,0] = 56.3125f;
notas[126,1] = 3f;
notas[126,2] = 0.0f;
notas[126,3] = 0f;
notas[126,4] = 0f;

notas[127,0] = 56.71875f;
notas[127,1] = 2f;
notas[127,2] = 0.0f;
notas[127,3] = 0f;
notas[127,4] = 0f;

notas[128,0] = 56.9375f;
notas[128,1] = 2f;
notas[128,2] = 0.0f;
notas[128,3] = 0f;
notas[128,4] = 0f;

notas[129,0] = 57.15625f;
notas[129,1] = 1f;
notas[129,2] = 0.0f;
notas[129,3] = 0f;
notas[129,4] = 0f;

notas[130,0] = 57.15625f;
notas[130,1] = 2f;
notas[130,2] = 0.0f;
notas[130,3] = 0f;
notas[130,4] = 0f;

notas[131,0] = 57.5625f;
notas[131,1] = 1f;
notas[131,2] = 0.0f;
notas[131,3] = 0f;
notas[131,4] = 0f;

notas[132,0] = 58.03125f;
notas[132,1] = 3f;
notas[132,2] = 0.0f;
notas[132,3] = 0f;
notas[132,4] = 0f;

notas[133,0] = 58.21875f;
notas[133,1] = 3f;
notas[133,2] = 0.0f;
notas[133,3] = 0f;
notas[133,4] = 0f;

notas[134,0] = 58.4375f;
notas[134,1] = 2f;
notas[134,2] = 0.0f;
notas[134,3] = 0f;
notas[134,4] = 0f;

notas[135,0] = 58.4375f;
notas[135,1] = 3f;
notas[135,2] = 0.0f;
notas[135,3] = 0f;
notas[135,4] = 0f;

notas[136,0] = 58.875f;
notas[136,1] = 4f;
notas[136,2] = 0.0f;
notas[136,3] = 0f;
notas[136,4] = 0f;

notas[137,0] = 59.0625f;
notas[137,1] = 4f;
notas[137,2] = 0.0f;
notas[137,3] = 0f;
notas[137,4] = 0f;

notas[138,0] = 59.3125f;
notas[138,1] = 3f;
notas[138,2] = 0.0f;
notas[138,3] = 0f;
notas[138,4] = 0f;

notas[139,0] = 59.5f;
notas[139,1] = 3f;
notas[139,2] = 0.0f;
notas[139,3] = 0f;
notas[139,4] = 0f;

notas[140,0] = 59.75f;
notas[140,1] = 2f;
notas[140,2] = 0.0f;
notas[140,3] = 0f;
notas[140,4] = 0f;

notas[141,0] = 60.15625f;
notas[141,1] = 1f;
notas[141,2] = 0.0f;
notas[141,3] = 0f;
notas[141,4] = 0f;

// Column 0 jumps from 60.15625 to 65.5 here, a step of 5.34375 and the largest gap between
// consecutive rows in the table.
notas[142,0] = 65.5f;
notas[142,1] = 2f;
notas[142,2] = 0.0f;
notas[142,3] = 0f;
notas[142,4] = 0f;

notas[143,0] = 65.6875f;
notas[143,1] = 2f;
notas[143,2] = 0.0f;
notas[143,3] = 0f;
notas[143,4] = 0f;

notas[144,0] = 65.96875f;
notas[144,1] = 3f;
notas[144,2] = 0.0f;
notas[144,3] = 0f;
notas[144,4] = 0f;

notas[145,0] = 66.21875f;
notas[145,1] = 1f;
notas[145,2] = 0.0f;
notas[145,3] = 0f;
notas[145,4] = 0f;

// This is the only column 4 flag between row 89 and row 269. Its neighbours at 66.21875 and
// 66.59375 both have column 4 = 0.
notas[146,0] = 66.40625f;
notas[146,1] = 2f;
notas[146,2] = 0.0f;
notas[146,3] = 0f;
notas[146,4] = 1f;

notas[147,0] = 66.59375f;
notas[147,1] = 2f;
notas[147,2] = 0.0f;
notas[147,3] = 0f;
notas[147,4] = 0f;

notas[148,0] = 66.875f;
notas[148,1] = 3f;
notas[148,2] = 0.0f;
notas[148,3] = 0f;
notas[148,4] = 0f;

notas[149,0] = 67.09375f;
notas[149,1] = 1f;
notas[149,2] = 0.0f;
notas[149,3] = 0f;
notas[149,4] = 0f;

notas[150,0] = 68.9375f;
notas[150,1] = 3f;
notas[150,2] = 0.0f;
notas[150,3] = 0f;
notas[150,4] = 0f;

notas[151,0] = 69.125f;
notas[151,1] = 3f;
notas[151,2] = 0.0f;
notas[151,3] = 0f;
notas[151,4] = 0f;

notas[152,0] = 69.375f;
notas[152,1] = 4f;
notas[152,2] = 0.0f;
notas[152,3] = 0f;
notas[152,4] = 0f;

notas[153,0] = 69.625f;
notas[153,1] = 2f;
notas[153,2] = 0.0f;
notas[153,3] = 0f;
notas[153,4] = 0f;

notas[154,0] = 69.84375f;
notas[154,1] = 3f;
notas[154,2] = 0.0f;
notas[154,3] = 0f;
notas[154,4] = 0f;

notas[155,0] = 70.03125f;
notas[155,1] = 3f;
notas[155,2] = 0.0f;
notas[155,3] = 0f;
notas[155,4] = 0f;

notas[156,0] = 70.25f;
notas[156,1] = 4f;
notas[156,2] = 0.0f;
notas[156,3] = 0f;
notas[156,4] = 0f;

notas[157,0] = 70.5f;
notas[157,1] = 2f;
notas[157,2] = 0.0f;
notas[157,3] = 0f;
notas[157,4] = 0f;

notas[158,0] = 72.375f;
notas[158,1] = 2f;
notas[158,2] = 0.0f;
notas[158,3] = 0f;
notas[158,4] = 0f;

notas[159,0] = 72.5625f;
notas[159,1] = 2f;
notas[159,2] = 0.0f;
notas[159,3] = 0f;
notas[159,4] = 0f;

notas[160,0] = 72.84375f;
notas[160,1] = 3f;
notas[160,2] = 0.0f;
notas[160,3] = 0f;
notas[160,4] = 0f;

notas[161,0] = 73.0625f;
notas[161,1] = 1f;
notas[161,2] = 0.0f;
notas[161,3] = 0f;
notas[161,4] = 0f;

notas[162,0] = 73.28125f;
notas[162,1] = 2f;
notas[162,2] = 0.0f;
notas[162,3] = 0f;
notas[162,4] = 0f;

notas[163,0] = 73.46875f;
notas[163,1] = 2f;
notas[163,2] = 0.0f;
notas[163,3] = 0f;
notas[163,4] = 0f;

notas[164,0] = 73.71875f;
notas[164,1] = 3f;
notas[164,2] = 0.0f;
notas[164,3] = 0f;
notas[164,4] = 0f;

notas[165,0] = 73.96875f;
notas[165,1] = 1f;
notas[165,2] = 0.0f;
notas[165,3] = 0f;
notas[165,4] = 0f;

// The fourth run covers rows 166 to 173, eight rows, equal to largoStar[3]. Its last row (173)
// pairs column 3 = 1 with a nonzero column 2 (1.25), as rows 216, 217 and 220 do later.
notas[166,0] = 75.78125f;
notas[166,1] = 3f;
notas[166,2] = 0.0f;
notas[166,3] = 1f;
notas[166,4] = 0f;

notas[167,0] = 75.96875f;
notas[167,1] = 3f;
notas[167,2] = 0.0f;
notas[167,3] = 1f;
notas[167,4] = 0f;

notas[168,0] = 76.25f;
notas[168,1] = 4f;
notas[168,2] = 0.0f;
notas[168,3] = 1f;
notas[168,4] = 0f;

notas[169,0] = 76.46875f;
notas[169,1] = 2f;
notas[169,2] = 0.0f;
notas[169,3] = 1f;
notas[169,4] = 0f;

notas[170,0] = 76.6875f;
notas[170,1] = 3f;
notas[170,2] = 0.0f;
notas[170,3] = 1f;
notas[170,4] = 0f;

notas[171,0] = 76.875f;
notas[171,1] = 3f;
notas[171,2] = 0.0f;
notas[171,3] = 1f;
notas[171,4] = 0f;

notas[172,0] = 77.15625f;
notas[172,1] = 4f;
notas[172,2] = 0.0f;
notas[172,3] = 1f;
notas[172,4] = 0f;

notas[173,0] = 77.4375f;
notas[173,1] = 2f;
notas[173,2] = 1.25f;
notas[173,3] = 1f;
notas[173,4] = 0f;

// Row 174 leaves column 3 at 0 but keeps column 2 at 1.25 for the pair at 79.03125. 79.03125 +
// 1.25 = 80.28125, which is below row 176 at 80.71875.
notas[174,0] = 79.03125f;
notas[174,1] = 3f;
notas[174,2] = 1.25f;
notas[174,3] = 0f;
notas[174,4] = 0f;

notas[175,0] = 79.03125f;
notas[175,1] = 4f;
notas[175,2] = 1.25f;
notas[175,3] = 0f;
notas[175,4] = 0f;

notas[176,0] = 80.71875f;
notas[176,1] = 4f;
notas[176,2] = 0.0f;
notas[176,3] = 0f;
notas[176,4] = 0f;

notas[177,0] = 81.15625f;
notas[177,1] = 3f;
notas[177,2] = 0.0f;
notas[177,3] = 0f;
notas[177,4] = 0f;

notas[178,0] = 81.15625f;
notas[178,1] = 4f;
notas[178,2] = 0.0f;
notas[178,3] = 0f;
notas[178,4] = 0f;

notas[179,0] = 81.59375f;
notas[179,1] = 3f;
notas[179,2] = 0.0f;
notas[179,3] = 0f;
notas[179,4] = 0f;

notas[180,0] = 82.03125f;
notas[180,1] = 2f;
notas[180,2] = 0.0f;
notas[180,3] = 0f;
notas[180,4] = 0f;

notas[181,0] = 82.03125f;
notas[181,1] = 3f;
notas[181,2] = 0.0f;
notas[181,3] = 0f;
notas[181,4] = 0f;

notas[182,0] = 82.4375f;
notas[182,1] = 2f;
notas[182,2] = 0.0f;
notas[182,3] = 0f;
notas[182,4] = 0f;

notas[183,0] = 82.875f;
notas[183,1] = 2f;
notas[183,2] = 0.0f;
notas[183,3] = 0f;
notas[183,4] = 0f;

notas[184,0] = 82.875f;
notas[184,1] = 4f;
notas[184,2] = 0.0f;
notas[184,3] = 0f;
notas[184,4] = 0f;

notas[185,0] = 83.28125f;
notas[185,1] = 3f;
notas[185,2] = 0.0f;
notas[185,3] = 0f;
notas[185,4] = 0f;

notas[186,0] = 83.71875f;
notas[186,1] = 2f;
notas[186,2] = 0.0f;
notas[186,3] = 0f;
notas[186,4] = 0f;

notas[187,0] = 84.125f;
notas[187,1] = 3f;
notas[187,2] = 0.0f;
notas[187,3] = 0f;
notas[187,4] = 0f;

notas[188,0] = 84.5625f;
notas[188,1] = 3f;
notas[188,2] = 0.0f;
notas[188,3] = 0f;
notas[188,4] = 0f;

notas[189,0] = 84.5625f;
notas[189,1] = 4f;
notas[189,2] = 0.0f;
notas[189,3] = 0f;
notas[189,4] = 0f;

notas[190,0] = 85f;
notas[190,1] = 2f;
notas[190,2] = 0.0f;
notas[190,3] = 0f;
notas[190,4] = 0f;

notas[191,0] = 85.40625f;
notas[191,1] = 1f;
notas[191,2] = 0.0f;
notas[191,3] = 0f;
notas[191,4] = 0f;

notas[192,0] = 85.40625f;
notas[192,1] = 2f;
notas[192,2] = 0.0f;
notas[192,3] = 0f;
notas[192,4] = 0f;

notas[193,0] = 85.84375f;
notas[193,1] = 3f;
notas[193,2] = 0.0f;
notas[193,3] = 0f;
notas[193,4] = 0f;

notas[194,0] = 86.25f;
notas[194,1] = 3f;
notas[194,2] = 0.0f;
notas[194,3] = 0f;
notas[194,4] = 0f;

notas[195,0] = 86.25f;
notas[195,1] = 4f;
notas[195,2] = 0.0f;
notas[195,3] = 0f;
notas[195,4] = 0f;

// Every row from 196 to 209 has a nonzero column 2 between 0.46875 and 0.8125. For example, row
// 196 gives 86.71875 + 0.59375 = 87.3125, just under the pair at 87.53125, so these spans do not
// overlap the following row.
notas[196,0] = 86.71875f;
notas[196,1] = 4f;
notas[196,2] = 0.59375f;
notas[196,3] = 0f;
notas[196,4] = 0f;

notas[197,0] = 87.53125f;
notas[197,1] = 2f;
notas[197,2] = 0.6875f;
notas[197,3] = 0f;
notas[197,4] = 0f;

notas[198,0] = 87.53125f;
notas[198,1] = 3f;
notas[198,2] = 0.6875f;
notas[198,3] = 0f;
notas[198,4] = 0f;

notas[199,0] = 88.46875f;
notas[199,1] = 2f;
notas[199,2] = 0.625f;
notas[199,3] = 0f;
notas[199,4] = 0f;

// Row 200 carries the smallest nonzero column 2 in the table, 0.46875 (15/32). 89.3125 + 0.46875 =
// 89.78125, which is before the pair at 89.9375.
notas[200,0] = 89.3125f;
notas[200,1] = 1f;
notas[200,2] = 0.46875f;
notas[200,3] = 0f;
notas[200,4] = 0f;

notas[201,0] = 89.9375f;
notas[201,1] = 2f;
notas[201,2] = 0.65625f;
notas[201,3] = 0f;
notas[201,4] = 0f;

notas[202,0] = 89.9375f;
notas[202,1] = 4f;
notas[202,2] = 0.65625f;
notas[202,3] = 0f;
notas[202,4] = 0f;

notas[203,0] = 90.9375f;
notas[203,1] = 4f;
notas[203,2] = 0.625f;
notas[203,3] = 0f;
notas[203,4] = 0f;

notas[204,0] = 91.84375f;
notas[204,1] = 3f;
notas[204,2] = 0.5625f;
notas[204,3] = 0f;
notas[204,4] = 0f;

notas[205,0] = 91.84375f;
notas[205,1] = 4f;
notas[205,2] = 0.5625f;
notas[205,3] = 0f;
notas[205,4] = 0f;

notas[206,0] = 92.65625f;
notas[206,1] = 3f;
notas[206,2] = 0.65625f;
notas[206,3] = 0f;
notas[206,4] = 0f;

notas[207,0] = 93.5625f;
notas[207,1] = 2f;
notas[207,2] = 0.625f;
notas[207,3] = 0f;
notas[207,4] = 0f;

notas[208,0] = 93.5625f;
notas[208,1] = 4f;
notas[208,2] = 0.625f;
notas[208,3] = 0f;
notas[208,4] = 0f;

notas[209,0] = 94.4375f;
notas[209,1] = 3f;
notas[209,2] = 0.8125f;
notas[209,3] = 0f;
notas[209,4] = 0f;

// Rows 210 and 211 have column 2 = 0, breaking the nonzero block before it resumes with the pair
// at 96.1875.
notas[210,0] = 95.53125f;
notas[210,1] = 3f;
notas[210,2] = 0.0f;
notas[210,3] = 0f;
notas[210,4] = 0f;

notas[211,0] = 95.9375f;
notas[211,1] = 1f;
notas[211,2] = 0.0f;
notas[211,3] = 0f;
notas[211,4] = 0f;

notas[212,0] = 96.1875f;
notas[212,1] = 1f;
notas[212,2] = 0.71875f;
notas[212,3] = 0f;
notas[212,4] = 0f;

notas[213,0] = 96.1875f;
notas[213,1] = 4f;
notas[213,2] = 0.71875f;
notas[213,3] = 0f;
notas[213,4] = 0f;

// The fifth run covers rows 214 to 220, seven rows, equal to largoStar[4]. Three of its rows (216,
// 217 and 220) also have a nonzero column 2.
notas[214,0] = 97.15625f;
notas[214,1] = 2f;
notas[214,2] = 0.0f;
notas[214,3] = 1f;
notas[214,4] = 0f;

notas[215,0] = 97.5625f;
notas[215,1] = 4f;
notas[215,2] = 0.0f;
notas[215,3] = 1f;
notas[215,4] = 0f;

notas[216,0] = 97.875f;
notas[216,1] = 2f;
notas[216,2] = 0.78125f;
notas[216,3] = 1f;
notas[216,4] = 0f;

notas[217,0] = 97.875f;
notas[217,1] = 4f;
notas[217,2] = 0.78125f;
notas[217,3] = 1f;
notas[217,4] = 0f;

notas[218,0] = 98.9375f;
notas[218,1] = 4f;
notas[218,2] = 0.0f;
notas[218,3] = 1f;
notas[218,4] = 0f;

notas[219,0] = 99.28125f;
notas[219,1] = 3f;
notas[219,2] = 0.0f;
notas[219,3] = 1f;
notas[219,4] = 0f;

notas[220,0] = 99.59375f;
notas[220,1] = 3f;
notas[220,2] = 0.8125f;
notas[220,3] = 1f;
notas[220,4] = 0f;

// Run five ends here. Row 221 at 100.6875 comes after row 220's 99.59375 + 0.8125 = 100.40625.
notas[221,0] = 100.6875f;
notas[221,1] = 4f;
notas[221,2] = 0.0f;
notas[221,3] = 0f;
notas[221,4] = 0f;

notas[222,0] = 101f;
notas[222,1] = 3f;
notas[222,2] = 0.0f;
notas[222,3] = 0f;
notas[222,4] = 0f;

notas[223,0] = 101.28125f;
notas[223,1] = 3f;
notas[223,2] = 0.8125f;
notas[223,3] = 0f;
notas[223,4] = 0f;

notas[224,0] = 101.28125f;
notas[224,1] = 4f;
notas[224,2] = 0.8125f;
notas[224,3] = 0f;
notas[224,4] = 0f;

notas[225,0] = 102.375f;
notas[225,1] = 4f;
notas[225,2] = 0.0f;
notas[225,3] = 0f;
notas[225,4] = 0f;

notas[226,0] = 102.71875f;
notas[226,1] = 3f;
notas[226,2] = 0.0f;
notas[226,3] = 0f;
notas[226,4] = 0f;

// Row 227 stands alone at 103.03125 with column 2 = 0.53125. 103.03125 + 0.53125 = 103.5625, which
// ends before the pair at 103.875, and that pair repeats the same 0.53125.
notas[227,0] = 103.03125f;
notas[227,1] = 4f;
notas[227,2] = 0.53125f;
notas[227,3] = 0f;
notas[227,4] = 0f;

notas[228,0] = 103.875f;
notas[228,1] = 1f;
notas[228,2] = 0.53125f;
notas[228,3] = 0f;
notas[228,4] = 0f;

notas[229,0] = 103.875f;
notas[229,1] = 3f;
notas[229,2] = 0.53125f;
notas[229,3] = 0f;
notas[229,4] = 0f;

notas[230,0] = 104.65625f;
notas[230,1] = 1f;
notas[230,2] = 0.625f;
notas[230,3] = 0f;
notas[230,4] = 0f;

notas[231,0] = 105.5625f;
notas[231,1] = 2f;
notas[231,2] = 0.59375f;
notas[231,3] = 0f;
notas[231,4] = 0f;

notas[232,0] = 105.5625f;
notas[232,1] = 4f;
notas[232,2] = 0.59375f;
notas[232,3] = 0f;
notas[232,4] = 0f;

notas[233,0] = 106.4375f;
notas[233,1] = 4f;
notas[233,2] = 0.59375f;
notas[233,3] = 0f;
notas[233,4] = 0f;

// The last nonzero column 2 is row 233 (106.4375 + 0.59375 = 107.03125). From row 234 through row
// 349, column 2 is 0 on every row. Rows 234 to 245 are another instance of the twelve-row column 1
// pattern.
notas[234,0] = 107.71875f;
notas[234,1] = 2f;
notas[234,2] = 0.0f;
notas[234,3] = 0f;
notas[234,4] = 0f;

notas[235,0] = 107.9375f;
notas[235,1] = 2f;
notas[235,2] = 0.0f;
notas[235,3] = 0f;
notas[235,4] = 0f;

notas[236,0] = 108.15625f;
notas[236,1] = 2f;
notas[236,2] = 0.0f;
notas[236,3] = 0f;
notas[236,4] = 0f;

notas[237,0] = 108.53125f;
notas[237,1] = 3f;
notas[237,2] = 0.0f;
notas[237,3] = 0f;
notas[237,4] = 0f;

notas[238,0] = 108.75f;
notas[238,1] = 3f;
notas[238,2] = 0.0f;
notas[238,3] = 0f;
notas[238,4] = 0f;

notas[239,0] = 108.96875f;
notas[239,1] = 3f;
notas[239,2] = 0.0f;
notas[239,3] = 0f;
notas[239,4] = 0f;

notas[240,0] = 109.40625f;
notas[240,1] = 1f;
notas[240,2] = 0.0f;
notas[240,3] = 0f;
notas[240,4] = 0f;

notas[241,0] = 109.625f;
notas[241,1] = 1f;
notas[241,2] = 0.0f;
notas[241,3] = 0f;
notas[241,4] = 0f;

notas[242,0] = 109.875f;
notas[242,1] = 2f;
notas[242,2] = 0.0f;
notas[242,3] = 0f;
notas[242,4] = 0f;

notas[243,0] = 110.28125f;
notas[243,1] = 4f;
notas[243,2] = 0.0f;
notas[243,3] = 0f;
notas[243,4] = 0f;

notas[244,0] = 110.71875f;
notas[244,1] = 3f;
notas[244,2] = 0.0f;
notas[244,3] = 0f;
notas[244,4] = 0f;

notas[245,0] = 110.71875f;
notas[245,1] = 4f;
notas[245,2] = 0.0f;
notas[245,3] = 0f;
notas[245,4] = 0f;

notas[246,0] = 111.625f;
notas[246,1] = 3f;
notas[246,2] = 0.0f;
notas[246,3] = 0f;
notas[246,4] = 0f;

notas[247,0] = 112f;
notas[247,1] = 4f;
notas[247,2] = 0.0f;
notas[247,3] = 0f;
notas[247,4] = 0f;

notas[248,0] = 112.21875f;
notas[248,1] = 4f;
notas[248,2] = 0.0f;
notas[248,3] = 0f;
notas[248,4] = 0f;

notas[249,0] = 112.4375f;
notas[249,1] = 2f;
notas[249,2] = 0.0f;
notas[249,3] = 0f;
notas[249,4] = 0f;

notas[250,0] = 112.65625f;
notas[250,1] = 2f;
notas[250,2] = 0.0f;
notas[250,3] = 0f;
notas[250,4] = 0f;

notas[251,0] = 112.875f;
notas[251,1] = 3f;
notas[251,2] = 0.0f;
notas[251,3] = 0f;
notas[251,4] = 0f;

notas[252,0] = 113.28125f;
notas[252,1] = 1f;
notas[252,2] = 0.0f;
notas[252,3] = 0f;
notas[252,4] = 0f;

notas[253,0] = 113.28125f;
notas[253,1] = 3f;
notas[253,2] = 0.0f;
notas[253,3] = 0f;
notas[253,4] = 0f;

// The sixth run covers rows 254 to 265, twelve rows, equal to largoStar[5]. It follows the
// twelve-row column 1 pattern and includes the pair at 117.59375 (rows 264 and 265).
notas[254,0] = 114.59375f;
notas[254,1] = 2f;
notas[254,2] = 0.0f;
notas[254,3] = 1f;
notas[254,4] = 0f;

notas[255,0] = 114.8125f;
notas[255,1] = 2f;
notas[255,2] = 0.0f;
notas[255,3] = 1f;
notas[255,4] = 0f;

notas[256,0] = 115.03125f;
notas[256,1] = 2f;
notas[256,2] = 0.0f;
notas[256,3] = 1f;
notas[256,4] = 0f;

notas[257,0] = 115.40625f;
notas[257,1] = 3f;
notas[257,2] = 0.0f;
notas[257,3] = 1f;
notas[257,4] = 0f;

notas[258,0] = 115.625f;
notas[258,1] = 3f;
notas[258,2] = 0.0f;
notas[258,3] = 1f;
notas[258,4] = 0f;

notas[259,0] = 115.84375f;
notas[259,1] = 3f;
notas[259,2] = 0.0f;
notas[259,3] = 1f;
notas[259,4] = 0f;

notas[260,0] = 116.21875f;
notas[260,1] = 1f;
notas[260,2] = 0.0f;
notas[260,3] = 1f;
notas[260,4] = 0f;

notas[261,0] = 116.4375f;
notas[261,1] = 1f;
notas[261,2] = 0.0f;
notas[261,3] = 1f;
notas[261,4] = 0f;

notas[262,0] = 116.71875f;
notas[262,1] = 2f;
notas[262,2] = 0.0f;
notas[262,3] = 1f;
notas[262,4] = 0f;

notas[263,0] = 117.15625f;
notas[263,1] = 4f;
notas[263,2] = 0.0f;
notas[263,3] = 1f;
notas[263,4] = 0f;

notas[264,0] = 117.59375f;
notas[264,1] = 3f;
notas[264,2] = 0.0f;
notas[264,3] = 1f;
notas[264,4] = 0f;

notas[265,0] = 117.59375f;
notas[265,1] = 4f;
notas[265,2] = 0.0f;
notas[265,3] = 1f;
notas[265,4] = 0f;

// Row 266 ends run six, and no row after it sets column 3 to 1.
notas[266,0] = 118.4375f;
notas[266,1] = 3f;
notas[266,2] = 0.0f;
notas[266,3] = 0f;
notas[266,4] = 0f;

notas[267,0] = 118.875f;
notas[267,1] = 2f;
notas[267,2] = 0.0f;
notas[267,3] = 0f;
notas[267,4] = 0f;

notas[268,0] = 119.09375f;
notas[268,1] = 2f;
notas[268,2] = 0.0f;
notas[268,3] = 0f;
notas[268,4] = 0f;

// Rows 269 and 275 are the last two column 4 flags, and both sit outside every column 3 run.
notas[269,0] = 119.28125f;
notas[269,1] = 3f;
notas[269,2] = 0.0f;
notas[269,3] = 0f;
notas[269,4] = 1f;

notas[270,0] = 119.71875f;
notas[270,1] = 1f;
notas[270,2] = 0.0f;
notas[270,3] = 0f;
notas[270,4] = 0f;

notas[271,0] = 119.9375f;
notas[271,1] = 1f;
notas[271,2] = 0.0f;
notas[271,3] = 0f;
notas[271,4] = 0f;

notas[272,0] = 120.15625f;
notas[272,1] = 3f;
notas[272,2] = 0.0f;
notas[272,3] = 0f;
notas[272,4] = 0f;

notas[273,0] = 120.59375f;
notas[273,1] = 4f;
notas[273,2] = 0.0f;
notas[273,3] = 0f;
notas[273,4] = 0f;

notas[274,0] = 120.8125f;
notas[274,1] = 4f;
notas[274,2] = 0.0f;
notas[274,3] = 0f;
notas[274,4] = 0f;

notas[275,0] = 121f;
notas[275,1] = 2f;
notas[275,2] = 0.0f;
notas[275,3] = 0f;
notas[275,4] = 1f;

notas[276,0] = 121.4375f;
notas[276,1] = 3f;
notas[276,2] = 0.0f;
notas[276,3] = 0f;
notas[276,4] = 0f;

notas[277,0] = 121.875f;
notas[277,1] = 1f;
notas[277,2] = 0.0f;
notas[277,3] = 0f;
notas[277,4] = 0f;

notas[278,0] = 121.875f;
notas[278,1] = 3f;
notas[278,2] = 0.0f;
notas[278,3] = 0f;
notas[278,4] = 0f;

// Rows 279 to 290 are the last instance of the twelve-row column 1 pattern
// 2,2,2,3,3,3,1,1,2,4,3/4. It also appears at rows 18, 38, 64, 91, 234 and 254, each time with the
// final pair sharing one column 0.
notas[279,0] = 123.15625f;
notas[279,1] = 2f;
notas[279,2] = 0.0f;
notas[279,3] = 0f;
notas[279,4] = 0f;

notas[280,0] = 123.375f;
notas[280,1] = 2f;
notas[280,2] = 0.0f;
notas[280,3] = 0f;
notas[280,4] = 0f;

notas[281,0] = 123.59375f;
notas[281,1] = 2f;
notas[281,2] = 0.0f;
notas[281,3] = 0f;
notas[281,4] = 0f;

notas[282,0] = 123.96875f;
notas[282,1] = 3f;
notas[282,2] = 0.0f;
notas[282,3] = 0f;
notas[282,4] = 0f;

notas[283,0] = 124.1875f;
notas[283,1] = 3f;
notas[283,2] = 0.0f;
notas[283,3] = 0f;
notas[283,4] = 0f;

notas[284,0] = 124.40625f;
notas[284,1] = 3f;
notas[284,2] = 0.0f;
notas[284,3] = 0f;
notas[284,4] = 0f;

notas[285,0] = 124.78125f;
notas[285,1] = 1f;
notas[285,2] = 0.0f;
notas[285,3] = 0f;
notas[285,4] = 0f;

notas[286,0] = 125.03125f;
notas[286,1] = 1f;
notas[286,2] = 0.0f;
notas[286,3] = 0f;
notas[286,4] = 0f;

notas[287,0] = 125.3125f;
notas[287,1] = 2f;
notas[287,2] = 0.0f;
notas[287,3] = 0f;
notas[287,4] = 0f;

notas[288,0] = 125.71875f;
notas[288,1] = 4f;
notas[288,2] = 0.0f;
notas[288,3] = 0f;
notas[288,4] = 0f;

notas[289,0] = 126.15625f;
notas[289,1] = 3f;
notas[289,2] = 0.0f;
notas[289,3] = 0f;
notas[289,4] = 0f;

notas[290,0] = 126.15625f;
notas[290,1] = 4f;
notas[290,2] = 0.0f;
notas[290,3] = 0f;
notas[290,4] = 0f;

notas[291,0] = 127.03125f;
notas[291,1] = 3f;
notas[291,2] = 0.0f;
notas[291,3] = 0f;
notas[291,4] = 0f;

notas[292,0] = 127.46875f;
notas[292,1] = 1f;
notas[292,2] = 0.0f;
notas[292,3] = 0f;
notas[292,4] = 0f;

notas[293,0] = 127.6875f;
notas[293,1] = 1f;
notas[293,2] = 0.0f;
notas[293,3] = 0f;
notas[293,4] = 0f;

notas[294,0] = 127.90625f;
notas[294,1] = 1f;
notas[294,2] = 0.0f;
notas[294,3] = 0f;
notas[294,4] = 0f;

notas[295,0] = 127.90625f;
notas[295,1] = 2f;
notas[295,2] = 0.0f;
notas[295,3] = 0f;
notas[295,4] = 0f;

notas[296,0] = 128.3125f;
notas[296,1] = 3f;
notas[296,2] = 0.0f;
notas[296,3] = 0f;
notas[296,4] = 0f;

notas[297,0] = 128.71875f;
notas[297,1] = 1f;
notas[297,2] = 0.0f;
notas[297,3] = 0f;
notas[297,4] = 0f;

notas[298,0] = 128.9375f;
notas[298,1] = 1f;
notas[298,2] = 0.0f;
notas[298,3] = 0f;
notas[298,4] = 0f;

notas[299,0] = 129.15625f;
notas[299,1] = 1f;
notas[299,2] = 0.0f;
notas[299,3] = 0f;
notas[299,4] = 0f;

notas[300,0] = 129.15625f;
notas[300,1] = 2f;
notas[300,2] = 0.0f;
notas[300,3] = 0f;
notas[300,4] = 0f;

notas[301,0] = 129.59375f;
notas[301,1] = 3f;
notas[301,2] = 0.0f;
notas[301,3] = 0f;
notas[301,4] = 0f;

notas[302,0] = 130f;
notas[302,1] = 2f;
notas[302,2] = 0.0f;
notas[302,3] = 0f;
notas[302,4] = 0f;

notas[303,0] = 130.21875f;
notas[303,1] = 2f;
notas[303,2] = 0.0f;
notas[303,3] = 0f;
notas[303,4] = 0f;

notas[304,0] = 130.4375f;
notas[304,1] = 4f;
notas[304,2] = 0.0f;
notas[304,3] = 0f;
notas[304,4] = 0f;

notas[305,0] = 131.21875f;
notas[305,1] = 4f;
notas[305,2] = 0.0f;
notas[305,3] = 0f;
notas[305,4] = 0f;

notas[306,0] = 131.75f;
notas[306,1] = 2f;
notas[306,2] = 0.0f;
notas[306,3] = 0f;
notas[306,4] = 0f;

notas[307,0] = 132.15625f;
notas[307,1] = 1f;
notas[307,2] = 0.0f;
notas[307,3] = 0f;
notas[307,4] = 0f;

notas[308,0] = 132.15625f;
notas[308,1] = 2f;
notas[308,2] = 0.0f;
notas[308,3] = 0f;
notas[308,4] = 0f;

notas[309,0] = 133.34375f;
notas[309,1] = 4f;
notas[309,2] = 0.0f;
notas[309,3] = 0f;
notas[309,4] = 0f;

notas[310,0] = 133.59375f;
notas[310,1] = 4f;
notas[310,2] = 0.0f;
notas[310,3] = 0f;
notas[310,4] = 0f;

notas[311,0] = 133.84375f;
notas[311,1] = 3f;
notas[311,2] = 0.0f;
notas[311,3] = 0f;
notas[311,4] = 0f;

notas[312,0] = 133.84375f;
notas[312,1] = 4f;
notas[312,2] = 0.0f;
notas[312,3] = 0f;
notas[312,4] = 0f;

notas[313,0] = 134.28125f;
notas[313,1] = 3f;
notas[313,2] = 0.0f;
notas[313,3] = 0f;
notas[313,4] = 0f;

notas[314,0] = 134.71875f;
notas[314,1] = 1f;
notas[314,2] = 0.0f;
notas[314,3] = 0f;
notas[314,4] = 0f;

notas[315,0] = 135.1875f;
notas[315,1] = 1f;
notas[315,2] = 0.0f;
notas[315,3] = 0f;
notas[315,4] = 0f;

notas[316,0] = 135.1875f;
notas[316,1] = 3f;
notas[316,2] = 0.0f;
notas[316,3] = 0f;
notas[316,4] = 0f;

notas[317,0] = 135.59375f;
notas[317,1] = 3f;
notas[317,2] = 0.0f;
notas[317,3] = 0f;
notas[317,4] = 0f;

notas[318,0] = 136.03125f;
notas[318,1] = 2f;
notas[318,2] = 0.0f;
notas[318,3] = 0f;
notas[318,4] = 0f;

notas[319,0] = 136.25f;
notas[319,1] = 2f;
notas[319,2] = 0.0f;
notas[319,3] = 0f;
notas[319,4] = 0f;

notas[320,0] = 136.46875f;
notas[320,1] = 1f;
notas[320,2] = 0.0f;
notas[320,3] = 0f;
notas[320,4] = 0f;

notas[321,0] = 136.46875f;
notas[321,1] = 2f;
notas[321,2] = 0.0f;
notas[321,3] = 0f;
notas[321,4] = 0f;

notas[322,0] = 136.875f;
notas[322,1] = 1f;
notas[322,2] = 0.0f;
notas[322,3] = 0f;
notas[322,4] = 0f;

// Rows 323 to 331 open the first of three nine-row blocks with the column 1 sequence
// 3,3,2,4,4,3,3,2,1. The other two blocks start at rows 332 and 341.
notas[323,0] = 137.28125f;
notas[323,1] = 3f;
notas[323,2] = 0.0f;
notas[323,3] = 0f;
notas[323,4] = 0f;

notas[324,0] = 137.5f;
notas[324,1] = 3f;
notas[324,2] = 0.0f;
notas[324,3] = 0f;
notas[324,4] = 0f;

notas[325,0] = 137.75f;
notas[325,1] = 2f;
notas[325,2] = 0.0f;
notas[325,3] = 0f;
notas[325,4] = 0f;

notas[326,0] = 138.1875f;
notas[326,1] = 4f;
notas[326,2] = 0.0f;
notas[326,3] = 0f;
notas[326,4] = 0f;

notas[327,0] = 138.375f;
notas[327,1] = 4f;
notas[327,2] = 0.0f;
notas[327,3] = 0f;
notas[327,4] = 0f;

notas[328,0] = 138.59375f;
notas[328,1] = 3f;
notas[328,2] = 0.0f;
notas[328,3] = 0f;
notas[328,4] = 0f;

notas[329,0] = 138.78125f;
notas[329,1] = 3f;
notas[329,2] = 0.0f;
notas[329,3] = 0f;
notas[329,4] = 0f;

notas[330,0] = 139.03125f;
notas[330,1] = 2f;
notas[330,2] = 0.0f;
notas[330,3] = 0f;
notas[330,4] = 0f;

notas[331,0] = 139.4375f;
notas[331,1] = 1f;
notas[331,2] = 0.0f;
notas[331,3] = 0f;
notas[331,4] = 0f;

// Column 0 steps by exactly 3 here (139.4375 to 142.4375), and this row starts the second nine-row
// block.
notas[332,0] = 142.4375f;
notas[332,1] = 3f;
notas[332,2] = 0.0f;
notas[332,3] = 0f;
notas[332,4] = 0f;

notas[333,0] = 142.65625f;
notas[333,1] = 3f;
notas[333,2] = 0.0f;
notas[333,3] = 0f;
notas[333,4] = 0f;

notas[334,0] = 142.875f;
notas[334,1] = 2f;
notas[334,2] = 0.0f;
notas[334,3] = 0f;
notas[334,4] = 0f;

notas[335,0] = 143.28125f;
notas[335,1] = 4f;
notas[335,2] = 0.0f;
notas[335,3] = 0f;
notas[335,4] = 0f;

notas[336,0] = 143.5f;
notas[336,1] = 4f;
notas[336,2] = 0.0f;
notas[336,3] = 0f;
notas[336,4] = 0f;

notas[337,0] = 143.71875f;
notas[337,1] = 3f;
notas[337,2] = 0.0f;
notas[337,3] = 0f;
notas[337,4] = 0f;

notas[338,0] = 143.9375f;
notas[338,1] = 3f;
notas[338,2] = 0.0f;
notas[338,3] = 0f;
notas[338,4] = 0f;

notas[339,0] = 144.15625f;
notas[339,1] = 2f;
notas[339,2] = 0.0f;
notas[339,3] = 0f;
notas[339,4] = 0f;

notas[340,0] = 144.5625f;
notas[340,1] = 1f;
notas[340,2] = 0.0f;
notas[340,3] = 0f;
notas[340,4] = 0f;

// The third nine-row block starts a further 3 after 144.5625. Its inner steps differ slightly from
// the previous block's: 147.5625 to 148.46875 is 0.90625, against 0.84375 from 142.4375 to
// 143.28125.
notas[341,0] = 147.5625f;
notas[341,1] = 3f;
notas[341,2] = 0.0f;
notas[341,3] = 0f;
notas[341,4] = 0f;

notas[342,0] = 147.78125f;
notas[342,1] = 3f;
notas[342,2] = 0.0f;
notas[342,3] = 0f;
notas[342,4] = 0f;

notas[343,0] = 148f;
notas[343,1] = 2f;
notas[343,2] = 0.0f;
notas[343,3] = 0f;
notas[343,4] = 0f;

notas[344,0] = 148.46875f;
notas[344,1] = 4f;
notas[344,2] = 0.0f;
notas[344,3] = 0f;
notas[344,4] = 0f;

notas[345,0] = 148.65625f;
notas[345,1] = 4f;
notas[345,2] = 0.0f;
notas[345,3] = 0f;
notas[345,4] = 0f;

notas[346,0] = 148.875f;
notas[346,1] = 3f;
notas[346,2] = 0.0f;
notas[346,3] = 0f;
notas[346,4] = 0f;

notas[347,0] = 149.0625f;
notas[347,1] = 3f;
notas[347,2] = 0.0f;
notas[347,3] = 0f;
notas[347,4] = 0f;

notas[348,0] = 149.3125f;
notas[348,1] = 2f;
notas[348,2] = 0.0f;
notas[348,3] = 0f;
notas[348,4] = 0f;

notas[349,0] = 149.71875f;
notas[349,1] = 1f;
notas[349,2] = 0.0f;
notas[349,3] = 0f;
notas[349,4] = 0f;

// Only column 0 of row 350 is written, with the int -1 converted to the element type, so columns 1
// to 4 of this row keep what they held before the call. It is the only negative column 0 value. A
// new row inserted before it moves the -1 down one index, and the array then needs one more spare
// row.
notas[350,0] = -1;

// The six entries sum to 54, which is also the number of rows with column 3 = 1. Entry i equals
// the length of the i-th run in row order (rows 30-37, 64-75, 112-118, 166-173, 214-220 and
// 254-265). Entries past index 5, if any, are left untouched.
largoStar [0] = 8f;
largoStar [1] = 12f;
largoStar [2] = 7f;
largoStar [3] = 8f;
largoStar [4] = 7f;
// This is the length of the last run (rows 254-265) and equals entry 1. Both twelve-row runs
// follow the same twelve-row column 1 pattern.
largoStar [5] = 12f;

 
}
		
}
