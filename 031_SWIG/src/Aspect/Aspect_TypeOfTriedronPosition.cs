/*
 * Positions built from bit flags; each corner ORs one vertical and one horizontal flag, e.g.
 * LEFT_LOWER is 2|4 = 6, and a side is tested with (value & flag) != 0.
 */
namespace Aspect {
// generated from callers
public enum Aspect_TypeOfTriedronPosition {
  Aspect_TOTP_CENTER = 0x0000,
  Aspect_TOTP_TOP = 0x0001,
  Aspect_TOTP_BOTTOM = 0x0002,
  Aspect_TOTP_LEFT = 0x0004,
  Aspect_TOTP_RIGHT = 0x0008,
  Aspect_TOTP_LEFT_LOWER = Aspect_TOTP_BOTTOM | Aspect_TOTP_LEFT,
  Aspect_TOTP_LEFT_UPPER = Aspect_TOTP_TOP | Aspect_TOTP_LEFT,
  Aspect_TOTP_RIGHT_LOWER = Aspect_TOTP_BOTTOM | Aspect_TOTP_RIGHT,
  Aspect_TOTP_RIGHT_UPPER = Aspect_TOTP_TOP | Aspect_TOTP_RIGHT,
}
}
