/* Stand-in for User32.dll's SendMessage on Mono (mapped by the <dllmap> in App.config): hands the
 * message to Mono's own Windows Forms dispatch. Like SendMessage it runs the window's WndProc on
 * the window's thread and waits for it (Control.Invoke of NativeWindow.WndProc), so the lParam
 * that the caller passes is still there while the window reads it. */
#include <string.h>
#include <stdint.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>
#include <mono/metadata/threads.h>
#include <mono/metadata/appdomain.h>

/* The caller comes from a P/Invoke, so the thread is in Mono's GC-safe (blocking) state: it must
 * enter the GC-unsafe state before it calls into the runtime. */
void *mono_threads_enter_gc_unsafe_region(void **stackdata);
void mono_threads_exit_gc_unsafe_region(void *cookie, void **stackdata);

static MonoMethod *fromHandle, *invoke;
static MonoClass *msgClass;
static MonoObject *wndProc;

static void find_forms(void *assembly, void *image)
{
    MonoImage *img = mono_assembly_get_image((MonoAssembly *)assembly);
    if (strcmp(mono_image_get_name(img), "System.Windows.Forms") == 0)
        *(MonoImage **)image = img;
}

static void init(MonoDomain *domain)
{
    MonoImage *img = NULL;
    mono_assembly_foreach(find_forms, &img);
    MonoClass *control = mono_class_from_name(img, "System.Windows.Forms", "Control");
    fromHandle = mono_class_get_method_from_name(control, "FromHandle", 1);
    invoke = mono_class_get_method_from_name(control, "Invoke", 2);
    msgClass = mono_class_from_name(img, "System.Windows.Forms", "Msg");
    /* new WndProcDelegate(NativeWindow.WndProc) */
    MonoClass *x11 = mono_class_from_name(img, "System.Windows.Forms", "XplatUIX11");
    MonoClass *type = NULL, *nested;
    void *iter = NULL;
    while ((nested = mono_class_get_nested_types(x11, &iter)))
        if (strcmp(mono_class_get_name(nested), "WndProcDelegate") == 0)
            type = nested;
    MonoMethod *target = mono_class_get_method_from_name(
        mono_class_from_name(img, "System.Windows.Forms", "NativeWindow"), "WndProc", 4);
    MonoMethod *create = mono_class_get_method_from_name(
        mono_class_from_name(mono_get_corlib(), "System", "Delegate"), "CreateDelegate", 2);
    void *args[2] = { mono_type_get_object(domain, mono_class_get_type(type)),
                      mono_method_get_object(domain, target, NULL) };
    wndProc = mono_runtime_invoke(create, NULL, args, NULL);
    mono_gchandle_new(wndProc, 1);
}

int SendMessage(void *hwnd, int msg, int wparam, void *lparam)
{
    void *stackdata;
    void *cookie = mono_threads_enter_gc_unsafe_region(&stackdata);
    MonoDomain *domain = mono_get_root_domain();
    mono_thread_attach(domain);
    if (!wndProc)
        init(domain);
    void *handle[1] = { &hwnd };
    MonoObject *control = mono_runtime_invoke(fromHandle, NULL, handle, NULL);
    intptr_t w = wparam;
    MonoArray *values = mono_array_new(domain, mono_get_object_class(), 4);
    mono_array_setref(values, 0, mono_value_box(domain, mono_get_intptr_class(), &hwnd));
    mono_array_setref(values, 1, mono_value_box(domain, msgClass, &msg));
    mono_array_setref(values, 2, mono_value_box(domain, mono_get_intptr_class(), &w));
    mono_array_setref(values, 3, mono_value_box(domain, mono_get_intptr_class(), &lparam));
    void *args[2] = { wndProc, values };
    MonoObject *ret = mono_runtime_invoke(invoke, control, args, NULL);
    int result = ret ? (int)*(intptr_t *)mono_object_unbox(ret) : 0;
    mono_threads_exit_gc_unsafe_region(cookie, &stackdata);
    return result;
}
