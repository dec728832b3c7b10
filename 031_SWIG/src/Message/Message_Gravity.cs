namespace Message {
// generated from callers
public enum Message_Gravity {
  Message_Trace,
  Message_Info,
  Message_Warning,
  Message_Alarm,
  Message_Fail,
}
}
