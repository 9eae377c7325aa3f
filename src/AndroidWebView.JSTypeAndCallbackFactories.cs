/// <summary>
/// Fills caller-supplied argument objects from a BindCallMessage, which holds up to ten named slots
/// numbered 0 to 9, each with a name, a string value and a numeric value. Each static class serves
/// one target type. HydrateArgumentObject casts the untyped object and passes it to
/// HydrateArgumentObjectTyped. That method resets every field it knows, then walks the slots in
/// order and copies each slot whose name matches a field, taking the numeric value for int fields
/// and the string value for string fields. Unknown names are skipped, a repeated name lets the
/// later slot win, and nothing is returned or kept between calls.
/// </summary>
public static class AndroidWebView_EnqueuedCallbackArgsFactory {
  /// <summary>
  /// This untyped entry point does no work itself. The cast throws InvalidCastException when obj is
  /// not an EnqueuedCallbackArgs, so the caller must pass an instance of the matching type.
  /// </summary>
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (EnqueuedCallbackArgs)obj);
  }

  /// <summary>
  /// Resets both fields, then lays slot values over them. Example: slot 0 named "ReturnValue" with
  /// string "ok" and slot 3 named "CallbackId" with numeric 42 give CallbackId 42 and ReturnValue
  /// "ok". Slots with any other name have no effect.
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, EnqueuedCallbackArgs obj) {
    // Defaults are written before any slot is read. A field the message never names therefore ends
    // as 0 or the empty string, rather than keeping a value from an earlier hydration of the same
    // object.
    obj.CallbackId = 0;
    obj.ReturnValue = "";

    // A null name marks an unused slot. Names are compared by exact, case-sensitive string
    // equality, so "callbackId" matches no case and the slot is dropped without error.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "CallbackId":
          // Only this slot's numeric value is read for CallbackId, and its string value is
          // ignored. The explicit int cast is the only conversion, and this code applies no range
          // check.
          obj.CallbackId = (int)message.ArgumentObjectArg0NumericValue;
          break;
        case "ReturnValue":
          // For this string field the slot's numeric value is ignored. The string value replaces
          // the empty default as it stands, with no trimming or validation.
          obj.ReturnValue = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    // Slots are processed strictly in index order, so a later slot overrides an earlier one. For
    // example, slot 0 ReturnValue "a" followed by slot 1 ReturnValue "b" leaves "b".
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "CallbackId":
          // Each block reads the name, numeric value and string value with the same index. Taking
          // the name from one slot and the value from another would assign a field from the wrong
          // slot, so keep the index uniform inside a block.
          obj.CallbackId = (int)message.ArgumentObjectArg1NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg2NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg3NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    // Apart from the index, every slot block is identical. A name has the same effect in any of
    // slots 0 to 9, and only its position relative to a repeat of the same name matters.
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg4NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg5NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg6NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg7NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg8NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Slot 9 is the last slot read. No further slots exist, so at most ten named values reach the
    // object from one message.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "CallbackId":
          obj.CallbackId = (int)message.ArgumentObjectArg9NumericValue;
          break;
        case "ReturnValue":
          obj.ReturnValue = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
/// <summary>
/// Hydrates FiredEventArgs, whose two fields are both strings, so only the string value of each
/// slot is ever read here.
/// </summary>
public static class AndroidWebView_FiredEventArgsFactory {
  /// <summary>
  /// As with the other untyped entry points, obj must be a FiredEventArgs, or the cast throws
  /// InvalidCastException before any field is touched.
  /// </summary>
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (FiredEventArgs)obj);
  }

  /// <summary>
  /// Example: slot 2 "EventName" = "click" and slot 5 "ArgsJson" = "[1,2]" give EventName "click"
  /// and ArgsJson "[1,2]". ArgsJson is copied as a plain string, and nothing here parses it or
  /// checks that it is JSON.
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, FiredEventArgs obj) {
    // Both fields start empty. A message that names only EventName therefore leaves ArgsJson as ""
    // rather than a value from a previous use of the object.
    obj.EventName = "";
    obj.ArgsJson = "";

    // A slot can feed either field, and only its name decides which one, not its position.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg0StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    // EventName and ArgsJson give the same result whichever of slots 0 and 1 each occupies. Order
    // matters only when a name repeats.
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg1StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg2StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg3StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg4StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg5StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg6StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg7StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg8StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // As the final slot, slot 9 decides the value of any name it carries, overriding earlier slots
    // with that name.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "EventName":
          obj.EventName = message.ArgumentObjectArg9StringValue;
          break;
        case "ArgsJson":
          obj.ArgsJson = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
/// <summary>
/// Builds a FollowZalratorLinkOptions from the ten named slots. Only the name "href" is recognised,
/// and the match is exact and case-sensitive, so "Href" is ignored.
/// </summary>
public static class AndroidWebView_FollowZalratorLinkOptionsFactory {
  /// <summary>
  /// Casts to FollowZalratorLinkOptions and delegates to the typed overload. A different runtime
  /// type throws InvalidCastException.
  /// </summary>
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (FollowZalratorLinkOptions)obj);
  }

  /// <summary>
  /// With a single field, the result is the string value of the highest-numbered slot named href,
  /// or "" if no slot has that name. Example: slots 1 and 6 both named href with "/a" and "/b" give
  /// "/b".
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, FollowZalratorLinkOptions obj) {
    // The empty string is what the caller sees whenever no slot names href.
    obj.href = "";

    // Any other name in this slot is skipped silently, including names that belong to other option
    // types.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "href":
          obj.href = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "href":
          obj.href = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "href":
          obj.href = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "href":
          obj.href = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "href":
          obj.href = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "href":
          obj.href = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "href":
          obj.href = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "href":
          obj.href = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "href":
          obj.href = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "href":
          obj.href = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
/// <summary>
/// Hydrates GetYouTubeRelatedLinksOptions, whose only field is the string VideoId. The numeric
/// values of the slots are never read.
/// </summary>
public static class AndroidWebView_GetYouTubeRelatedLinksOptionsFactory {
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (GetYouTubeRelatedLinksOptions)obj);
  }

  /// <summary>
  /// The result is the string value of the last slot named VideoId, or "" when no slot has that
  /// name. The value is copied unchanged, and this code makes no format or length check on the id.
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, GetYouTubeRelatedLinksOptions obj) {
    obj.VideoId = "";

    // Matching is exact, so a slot named "videoId" or "VideoID" does not set the field.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "VideoId":
          obj.VideoId = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
/// <summary>
/// Hydrates JSTypeAddNativeComponent, which has a string field Type and an int field MeshId. Each
/// slot's string or numeric value is read according to the slot's name.
/// </summary>
public static class AndroidWebView_JSTypeAddNativeComponentFactory {
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (JSTypeAddNativeComponent)obj);
  }

  /// <summary>
  /// Example: slot 0 "MeshId" with numeric 7 and slot 1 "Type" with string "Collider" give MeshId 7
  /// and Type "Collider". If no slot names MeshId, the result is 0, which this code cannot tell
  /// apart from an explicit 0.
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, JSTypeAddNativeComponent obj) {
    obj.Type = "";
    obj.MeshId = 0;

    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg0StringValue;
          break;
        case "MeshId":
          // MeshId comes from the numeric value, and this slot's string value is ignored. A slot
          // named MeshId therefore yields whatever its numeric value holds, even if text was also
          // supplied.
          obj.MeshId = (int)message.ArgumentObjectArg0NumericValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg1StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg1NumericValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg2StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg2NumericValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg3StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg3NumericValue;
          break;
      }
    }
    // Type is taken as text unchanged, and nothing here checks it against a list of component
    // types.
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg4StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg4NumericValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg5StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg5NumericValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg6StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg6NumericValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg7StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg7NumericValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg8StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg8NumericValue;
          break;
      }
    }
    // A Type or MeshId in slot 9 overrides the same name in any earlier slot.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "Type":
          obj.Type = message.ArgumentObjectArg9StringValue;
          break;
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg9NumericValue;
          break;
      }
    }
  }
}
/// <summary>
/// Hydrates JSTypeBeamModel, which has a single string field, Url.
/// </summary>
public static class AndroidWebView_JSTypeBeamModelFactory {
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (JSTypeBeamModel)obj);
  }

  /// <summary>
  /// The result is the string value of the last slot named Url, or "" when no slot has that name.
  /// Example: only slot 4 named Url with "models/a.glb" gives that string, and no URL parsing or
  /// checking happens here.
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, JSTypeBeamModel obj) {
    obj.Url = "";

    // Slots whose names are not Url are passed over without effect, so a message may carry extra
    // named values.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
/// <summary>
/// Hydrates JSTypeCallNativeComponent, which has four fields: one int, MeshId, and three strings.
/// </summary>
public static class AndroidWebView_JSTypeCallNativeComponentFactory {
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (JSTypeCallNativeComponent)obj);
  }

  /// <summary>
  /// All four fields are reset before the slots are read. Example: slots 0 to 3 named MeshId
  /// (numeric 12), ComponentName "Door", FunctionName "Open" and Arguments "{}" give those four
  /// values. Any field that no slot names stays 0 or "".
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, JSTypeCallNativeComponent obj) {
    obj.MeshId = 0;
    obj.ComponentName = "";
    obj.FunctionName = "";
    obj.Arguments = "";

    // One switch per slot tests all four names, so the fields can arrive in any slots and in any
    // order. With ten slots and four fields there is room for repeats, and the later slot wins.
    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "MeshId":
          // Only MeshId uses the numeric value, converted by an explicit int cast with no range
          // check here.
          obj.MeshId = (int)message.ArgumentObjectArg0NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg0StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg0StringValue;
          break;
        case "Arguments":
          // Arguments is copied as an opaque string, and nothing in this factory splits or decodes
          // it.
          obj.Arguments = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg1NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg1StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg1StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg2NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg2StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg2StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg3NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg3StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg3StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    // Slots 4 to 9 follow the same rule as slots 0 to 3, so a field named only in a high slot is
    // still set.
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg4NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg4StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg4StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg5NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg5StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg5StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg6NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg6StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg6StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg7NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg7StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg7StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg8NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg8StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg8StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "MeshId":
          obj.MeshId = (int)message.ArgumentObjectArg9NumericValue;
          break;
        case "ComponentName":
          obj.ComponentName = message.ArgumentObjectArg9StringValue;
          break;
        case "FunctionName":
          obj.FunctionName = message.ArgumentObjectArg9StringValue;
          break;
        case "Arguments":
          obj.Arguments = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
/// <summary>
/// Hydrates JSTypeLoadObj, whose only field is the string Url. Its logic matches the beam model
/// factory, but it casts to its own target type.
/// </summary>
public static class AndroidWebView_JSTypeLoadObjFactory {
  /// <summary>
  /// obj must be a JSTypeLoadObj, or the cast throws InvalidCastException.
  /// </summary>
  public static void HydrateArgumentObject(com.syletix.data.schema.BindCallMessage message, object obj) {
    HydrateArgumentObjectTyped(message, (JSTypeLoadObj)obj);
  }

  /// <summary>
  /// The result is the string value of the last slot named Url, or "" when no slot has that name.
  /// </summary>
  public static void HydrateArgumentObjectTyped(com.syletix.data.schema.BindCallMessage message, JSTypeLoadObj obj) {
    obj.Url = "";

    if (message.ArgumentObjectArg0Name != null) {
      switch (message.ArgumentObjectArg0Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg0StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg1Name != null) {
      switch (message.ArgumentObjectArg1Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg1StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg2Name != null) {
      switch (message.ArgumentObjectArg2Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg2StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg3Name != null) {
      switch (message.ArgumentObjectArg3Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg3StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg4Name != null) {
      switch (message.ArgumentObjectArg4Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg4StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg5Name != null) {
      switch (message.ArgumentObjectArg5Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg5StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg6Name != null) {
      switch (message.ArgumentObjectArg6Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg6StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg7Name != null) {
      switch (message.ArgumentObjectArg7Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg7StringValue;
          break;
      }
    }
    if (message.ArgumentObjectArg8Name != null) {
      switch (message.ArgumentObjectArg8Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg8StringValue;
          break;
      }
    }
    // Slot 9 is read last, so a Url here overrides a Url in any earlier slot.
    if (message.ArgumentObjectArg9Name != null) {
      switch (message.ArgumentObjectArg9Name) {
        case "Url":
          obj.Url = message.ArgumentObjectArg9StringValue;
          break;
      }
    }
  }
}
