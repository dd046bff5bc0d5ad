/*
 * Display modes (Single, Loop, Random) and text decorations; StrikethroughText aliases CrossLine,
 * so both are 1 and UnderLine is 2.
 */
using System;

namespace ValreVik.UIComponents
{
	public enum DisplayType {
		Single, Loop, Random
	}

	public enum FontStyle {
        Default,
		CrossLine, 	// 中划线
		StrikethroughText = CrossLine,	// 删除线（即中划线）
		UnderLine	// 下划线
	}
}
