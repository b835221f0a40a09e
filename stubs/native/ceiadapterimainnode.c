/*
 * Stand-in for the native CEI runtime library CEIADAPTERIMAINNODE, which is not to be had here.
 * It exports the functions that src/CWrapper.Native.cs declares and does their work in plain C:
 * strings, reference-counted records and lists with value copies and value equality, and
 * interface objects that dispatch each method through the delegate table handed to construct.
 * Built by stubs/native.targets with gcc into libCEIADAPTERIMAINNODE.so beside the program.
 */
#include <pthread.h>
#include <stdatomic.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define P(x) ceiadapterimainnode_##x

/* Strings: a handle is the pointer to its own NUL-terminated UTF-8 copy; zero stands for null. */
static char *dup(const char *s) { return s ? strdup(s) : NULL; }
char *P(string__construct)(const char *utf8) { return dup(utf8); }
void P(string__destruct)(char *s) { free(s); }

/* Records and lists. A record has one slot a field, a list one slot an item; kinds names each
 * slot's kind: i int or enum, b bool, s string, o nested record or list (of type sub). */
typedef struct type { const char *kinds; int list; const struct type *sub[32]; } type;
typedef union { int32_t i; char *s; struct obj *o; } slot;
typedef struct obj { atomic_int refs; const type *t; int n; slot *s; } obj;

static char kind(const obj *h, int i) { return h->t->list ? h->t->kinds[0] : h->t->kinds[i]; }
static const type *sub(const obj *h, int i) { return h->t->sub[h->t->list ? 0 : i]; }

static obj *alloc(const type *t, int n)
{
    obj *h = calloc(1, sizeof *h);
    atomic_init(&h->refs, 1);
    h->t = t;
    h->n = n;
    h->s = calloc(n ? n : 1, sizeof(slot));
    return h;
}

static obj *make(const type *t, int n)
{
    obj *h = alloc(t, t->list ? n : (int)strlen(t->kinds));
    for (int i = 0; i < h->n; i++)
    {
        if (kind(h, i) == 's') h->s[i].s = dup("");
        else if (kind(h, i) == 'o') h->s[i].o = make(sub(h, i), 0);
    }
    return h;
}

static void ref(obj *h) { if (h) atomic_fetch_add(&h->refs, 1); }

static void unref(obj *h)
{
    if (!h || atomic_fetch_sub(&h->refs, 1) != 1) return;
    for (int i = 0; i < h->n; i++)
    {
        if (kind(h, i) == 's') free(h->s[i].s);
        else if (kind(h, i) == 'o') unref(h->s[i].o);
    }
    free(h->s);
    free(h);
}

static obj *copy(const obj *h)
{
    obj *c = alloc(h->t, h->n);
    for (int i = 0; i < h->n; i++)
    {
        if (kind(h, i) == 's') c->s[i].s = dup(h->s[i].s);
        else if (kind(h, i) == 'o') c->s[i].o = h->s[i].o ? copy(h->s[i].o) : NULL;
        else c->s[i] = h->s[i];
    }
    return c;
}

static int equals(const obj *a, const obj *b)
{
    if (a == b) return 1;
    if (!a || !b || a->n != b->n) return 0;
    for (int i = 0; i < a->n; i++)
    {
        char k = kind(a, i);
        if (k == 's' ? (a->s[i].s && b->s[i].s ? strcmp(a->s[i].s, b->s[i].s) != 0 : a->s[i].s != b->s[i].s)
            : k == 'o' ? !equals(a->s[i].o, b->s[i].o) : a->s[i].i != b->s[i].i)
            return 0;
    }
    return 1;
}

static void put(obj *h, int i, obj *v) { ref(v); unref(h->s[i].o); h->s[i].o = v; }
static obj *take(obj *h, int i) { ref(h->s[i].o); return h->s[i].o; }

#define REC(T, k, ...) \
    static const type T_##T = { k, 0, { __VA_ARGS__ } }; \
    void P(T##__add_ref)(obj *h) { ref(h); } \
    void P(T##__remove_ref)(obj *h) { unref(h); } \
    obj *P(T##__construct)(void) { return make(&T_##T, 0); } \
    obj *P(T##__copy)(obj *h) { return copy(h); } \
    int P(T##__equals)(obj *a, obj *b) { return equals(a, b); }
#define FI(T, x, f) \
    void P(T##_get_##f)(obj *h, int32_t *v) { *v = h->s[x].i; } \
    void P(T##_set_##f)(obj *h, int32_t v) { h->s[x].i = v; }
#define FB(T, x, f) \
    void P(T##_get_##f)(obj *h, uint8_t *v) { *v = (uint8_t)h->s[x].i; } \
    void P(T##_set_##f)(obj *h, uint8_t v) { h->s[x].i = v; }
#define FS(T, x, f) \
    void P(T##_get_##f)(obj *h, char **v) { *v = dup(h->s[x].s); } \
    void P(T##_set_##f)(obj *h, const char *v) { free(h->s[x].s); h->s[x].s = dup(v); }
#define FO(T, x, f) \
    void P(T##_get_##f)(obj *h, obj **v) { *v = take(h, x); } \
    void P(T##_set_##f)(obj *h, obj *v) { put(h, x, v); }
#define LIST(T, k, s) \
    static const type T_##T = { k, 1, { s } }; \
    void P(T##__remove_ref)(obj *h) { unref(h); } \
    obj *P(T##__construct)(int32_t count) { return make(&T_##T, count); } \
    int32_t P(T##__get_length)(obj *h) { return h->n; }
#define LISTI(T) LIST(T, "i", NULL) \
    int32_t P(T##_get)(obj *h, int32_t i) { return h->s[i].i; } \
    void P(T##_set)(obj *h, int32_t i, int32_t v) { h->s[i].i = v; }
#define LISTO(T, s) LIST(T, "o", s) \
    obj *P(T##_get)(obj *h, int32_t i) { return take(h, i); } \
    void P(T##_set)(obj *h, int32_t i, obj *v) { put(h, i, v); }

/* Interface objects: the table holds the managed callbacks in the order of the C# *Delegates
 * struct. The last remove_ref calls onRelease while __data still answers, then frees. */
typedef struct iobj
{
    atomic_int refs;
    const char *kind;
    void **fn;
    void *data;
    int mode;
    void (*release)(struct iobj *);
} iobj;

static pthread_mutex_t main_lock = PTHREAD_MUTEX_INITIALIZER;
static iobj *main_node; /* the main node that RegisterServer constructed last */

static iobj *inew(const char *kind, void **fn, int n, void *data, int mode, void (*release)(iobj *))
{
    iobj *h = calloc(1, sizeof *h);
    atomic_init(&h->refs, 1);
    h->kind = kind;
    h->fn = malloc(n * sizeof(void *));
    memcpy(h->fn, fn, n * sizeof(void *));
    h->data = data;
    h->mode = mode;
    h->release = release;
    if (strcmp(kind, "ceiadapterimainnode") == 0)
    {
        pthread_mutex_lock(&main_lock);
        main_node = h;
        pthread_mutex_unlock(&main_lock);
    }
    return h;
}

static int itry(iobj *h)
{
    int n = atomic_load(&h->refs);
    while (n > 0 && !atomic_compare_exchange_weak(&h->refs, &n, n + 1)) { }
    return n > 0;
}

static void iunref(iobj *h)
{
    if (!h || atomic_fetch_sub(&h->refs, 1) != 1) return;
    pthread_mutex_lock(&main_lock);
    if (main_node == h) main_node = NULL;
    pthread_mutex_unlock(&main_lock);
    h->release(h);
    free(h->fn);
    free(h);
}

iobj *P(ceiadapterimainnode__connect)(void)
{
    pthread_mutex_lock(&main_lock);
    iobj *h = main_node && itry(main_node) ? main_node : NULL;
    pthread_mutex_unlock(&main_lock);
    return h;
}

#define IFACE(T, N) \
    typedef struct { void *fn[N]; } T##_table; \
    iobj *P(T##__construct)(T##_table t, void *data, int32_t mode, void (*release)(iobj *)) \
    { return inew(#T, t.fn, N, data, mode, release); } \
    void P(T##__add_ref)(iobj *h) { if (h) atomic_fetch_add(&h->refs, 1); } \
    void P(T##__remove_ref)(iobj *h) { iunref(h); } \
    int32_t P(T##__try_add_ref)(iobj *h) { return itry(h); } \
    int32_t P(T##__is_local)(iobj *h, int32_t mode) { return strcmp(h->kind, #T) == 0 && h->mode == mode; } \
    void *P(T##__data)(iobj *h) { return h->data; }
#define M(T, m, i) void P(T##_##m)(iobj *h, void *d) { ((void (*)(iobj *, void *))h->fn[i])(h, d); }
#define M0(T, m, i) void P(T##_##m)(iobj *h) { ((void (*)(iobj *))h->fn[i])(h); }
#define MI(T, m, i) void P(T##_##m)(iobj *h, int32_t d) { ((void (*)(iobj *, int32_t))h->fn[i])(h, d); }
/* A zero instance (a Connect made when no main node is registered) answers zero. */
#define MR(T, m, i) void *P(T##_##m)(iobj *h, void *d) { return h ? ((void *(*)(iobj *, void *))h->fn[i])(h, d) : NULL; }

/* Records and lists, each nested type before the records that hold it. */
REC(key_value_pair, "ss")
FS(key_value_pair, 0, key)
FS(key_value_pair, 1, value)
LISTO(key_value_pairs, &T_key_value_pair)
REC(action_request_data, "ois", [0] = &T_key_value_pairs)
FO(action_request_data, 0, data)
FI(action_request_data, 1, id)
FS(action_request_data, 2, name)
REC(action_request_ready_data, "oii", [0] = &T_key_value_pairs)
FO(action_request_ready_data, 0, data)
FI(action_request_ready_data, 1, id)
FI(action_request_ready_data, 2, result)
LISTI(d_t_w2_vtable)
REC(d_t_w2_vcurves, "oiooo", [0] = &T_d_t_w2_vtable, [2] = &T_d_t_w2_vtable, [3] = &T_d_t_w2_vtable, [4] = &T_d_t_w2_vtable)
FO(d_t_w2_vcurves, 0, c)
FI(d_t_w2_vcurves, 1, checksum)
FO(d_t_w2_vcurves, 2, k)
FO(d_t_w2_vcurves, 3, m)
FO(d_t_w2_vcurves, 4, y)
REC(bitmap_data, "iiisioiiiii", [5] = &T_d_t_w2_vcurves)
FI(bitmap_data, 0, bitmap_id)
FI(bitmap_data, 1, bitmap_image_offset_x)
FI(bitmap_data, 2, bitmap_image_offset_y)
FS(bitmap_data, 3, bitmap_source)
FI(bitmap_data, 4, color_mode)
FO(bitmap_data, 5, distance_to_white2_volume)
FI(bitmap_data, 6, image_size_x)
FI(bitmap_data, 7, image_size_y)
FI(bitmap_data, 8, rotation)
FI(bitmap_data, 9, sheet_image_offset_x)
FI(bitmap_data, 10, sheet_image_offset_y)
REC(integer64, "ii")
FI(integer64, 0, lower)
FI(integer64, 1, upper)
REC(consumable_used, "io", [1] = &T_integer64)
FI(consumable_used, 0, consumable)
FO(consumable_used, 1, used)
REC(request_id, "i")
FI(request_id, 0, id)
REC(deliver_request_data, "bbioii", [3] = &T_request_id)
FB(deliver_request_data, 0, dfd_end_of_job)
FB(deliver_request_data, 1, jog)
FI(deliver_request_data, 2, output_device_id)
FO(deliver_request_data, 3, request_id)
FI(deliver_request_data, 4, stack_completed)
FI(deliver_request_data, 5, staple)
REC(test_id, "i")
FI(test_id, 0, id)
REC(enable_next_action_data, "io", [1] = &T_test_id)
FI(enable_next_action_data, 0, next_action_id)
FO(enable_next_action_data, 1, test_id)
REC(error_info_data, "issisi")
FI(error_info_data, 0, error_code)
FS(error_info_data, 1, error_log_string)
FS(error_info_data, 2, error_name)
FI(error_info_data, 3, error_type)
FS(error_info_data, 4, technical_mri)
FI(error_info_data, 5, usage_count)
REC(error_location, "i")
FI(error_location, 0, id)
LISTO(error_location_list, &T_error_location)
REC(error_location_info_data, "o", [0] = &T_error_location_list)
FO(error_location_info_data, 0, locations)
REC(flush_request_ready_data, "oi", [0] = &T_request_id)
FO(flush_request_ready_data, 0, request_id)
FI(flush_request_ready_data, 1, result)
REC(media_id, "i")
FI(media_id, 0, id)
REC(tray_id, "s")
FS(tray_id, 0, id)
REC(media_assignment, "oo", [0] = &T_media_id, [1] = &T_tray_id)
FO(media_assignment, 0, media_id)
FO(media_assignment, 1, tray_id)
REC(media_jam_data, "iis")
FI(media_jam_data, 0, media_id)
FI(media_jam_data, 1, media_source_id)
FS(media_jam_data, 2, print_mode)
REC(setting, "ss")
FS(setting, 0, key)
FS(setting, 1, value)
LISTO(setting_list, &T_setting)
REC(print_mode, "so", [1] = &T_setting_list)
FS(print_mode, 0, mode)
FO(print_mode, 1, setting_list)
LISTO(print_mode_list, &T_print_mode)
REC(media_registration, "oioo", [0] = &T_media_id, [2] = &T_print_mode_list, [3] = &T_setting_list)
FO(media_registration, 0, media_id)
FI(media_registration, 1, orientation)
FO(media_registration, 2, print_mode_list)
FO(media_registration, 3, setting_list)
REC(media_reject_data, "iiisii")
FI(media_reject_data, 0, media_id)
FI(media_reject_data, 1, media_source_id)
FI(media_reject_data, 2, print_gap_adjustment_hint)
FS(media_reject_data, 3, print_mode)
FI(media_reject_data, 4, reason)
FI(media_reject_data, 5, waste_count)
REC(prepare_request_data, "iiibbbbbibiiiiiiiiioibiiibiii", [19] = &T_request_id)
FI(prepare_request_data, 0, cover_sheet_size_x)
FI(prepare_request_data, 1, cover_sheet_size_y)
FI(prepare_request_data, 2, folding_position)
FB(prepare_request_data, 3, forced_deliver)
FB(prepare_request_data, 4, glue_binding)
FB(prepare_request_data, 5, inserted_prepare_request)
FB(prepare_request_data, 6, internal_p_b_cover)
FB(prepare_request_data, 7, jog)
FI(prepare_request_data, 8, media_id_of_first_sheet)
FB(prepare_request_data, 9, next_stack)
FI(prepare_request_data, 10, number_of_double_parallel_folded_sheets)
FI(prepare_request_data, 11, number_of_gate_folded_sheets)
FI(prepare_request_data, 12, number_of_half_folded_sheets)
FI(prepare_request_data, 13, number_of_simple_gate_folded_sheets)
FI(prepare_request_data, 14, number_of_tri_fold_in_folded_sheets)
FI(prepare_request_data, 15, number_of_tri_fold_out_folded_sheets)
FI(prepare_request_data, 16, number_of_z_folded_sheets)
FI(prepare_request_data, 17, oem_finishing_option)
FI(prepare_request_data, 18, output_device_id)
FO(prepare_request_data, 19, request_id)
FI(prepare_request_data, 20, required_stack_height)
FB(prepare_request_data, 21, set_contains_tabs)
FI(prepare_request_data, 22, set_input_origin)
FI(prepare_request_data, 23, set_size)
FI(prepare_request_data, 24, staple)
FB(prepare_request_data, 25, start_of_set)
FI(prepare_request_data, 26, trim)
FI(prepare_request_data, 27, trim_adjustment_x)
FI(prepare_request_data, 28, trim_adjustment_y)
REC(tray_number, "i")
FI(tray_number, 0, number)
LISTO(tray_list, &T_tray_number)
LISTI(punch_position_list)
REC(print_request_data, "bibbbibiooibbiisiiiiooiooiiiii", [8] = &T_bitmap_data, [9] = &T_tray_list, [20] = &T_punch_position_list, [21] = &T_tray_list, [23] = &T_bitmap_data, [24] = &T_request_id)
FB(print_request_data, 0, alternate_total_coverage_limitation)
FI(print_request_data, 1, dfd_end_of_set)
FB(print_request_data, 2, disable_uniformity_correction_curves)
FB(print_request_data, 3, eject_stack_after)
FB(print_request_data, 4, eject_stack_before)
FI(print_request_data, 5, engine_recovery_allowed)
FB(print_request_data, 6, first_sheet_of_set)
FI(print_request_data, 7, folding_position)
FO(print_request_data, 8, front_bitmap_data)
FO(print_request_data, 9, input_trays)
FI(print_request_data, 10, jog)
FB(print_request_data, 11, last_sheet_of_job)
FB(print_request_data, 12, last_sheet_of_set)
FI(print_request_data, 13, max_paper_weight_forecast)
FI(print_request_data, 14, media_id)
FS(print_request_data, 15, media_print_mode)
FI(print_request_data, 16, output_device_id)
FI(print_request_data, 17, output_sheet_orientation)
FI(print_request_data, 18, post_fuse)
FI(print_request_data, 19, punch)
FO(print_request_data, 20, punch_positions)
FO(print_request_data, 21, qa_input_trays)
FI(print_request_data, 22, qa_media_id)
FO(print_request_data, 23, rear_bitmap_data)
FO(print_request_data, 24, request_id)
FI(print_request_data, 25, sheet_position)
FI(print_request_data, 26, special_sheet)
FI(print_request_data, 27, tab_bank_size)
FI(print_request_data, 28, tab_position)
FI(print_request_data, 29, volume_to_group_table)
LISTO(consumables_used_list, &T_consumable_used)
REC(print_request_ready_data, "oboi", [0] = &T_consumables_used_list, [2] = &T_request_id)
FO(print_request_ready_data, 0, consumables_used)
FB(print_request_ready_data, 1, eject_boundary)
FO(print_request_ready_data, 2, request_id)
FI(print_request_ready_data, 3, result)
REC(replacement_info, "ss")
FS(replacement_info, 0, key)
FS(replacement_info, 1, value)
LISTO(replacement_info_list, &T_replacement_info)
REC(replacement_data, "osis", [0] = &T_replacement_info_list)
FO(replacement_data, 0, additional_info)
FS(replacement_data, 1, part_position)
FI(replacement_data, 2, part_type)
FS(replacement_data, 3, serial_number)
REC(request_ready_data, "oi", [0] = &T_request_id)
FO(request_ready_data, 0, request_id)
FI(request_ready_data, 1, result)
REC(start_test_data, "iso", [2] = &T_test_id)
FI(start_test_data, 0, parameter_value)
FS(start_test_data, 1, resource_id)
FO(start_test_data, 2, test_id)
REC(start_test_ready_data, "io", [1] = &T_test_id)
FI(start_test_ready_data, 0, result)
FO(start_test_ready_data, 1, test_id)
REC(stop_test_data, "o", [0] = &T_test_id)
FO(stop_test_data, 0, test_id)
REC(stop_test_ready_data, "o", [0] = &T_test_id)
FO(stop_test_ready_data, 0, test_id)
REC(test_ended_data, "oi", [0] = &T_test_id)
FO(test_ended_data, 0, test_id)
FI(test_ended_data, 1, test_status)
REC(test_result_data, "iio", [2] = &T_test_id)
FI(test_result_data, 0, parameter_id)
FI(test_result_data, 1, parameter_value)
FO(test_result_data, 2, test_id)
REC(uistring, "s")
FS(uistring, 0, data)
REC(user_interaction_data, "iio", [2] = &T_test_id)
FI(user_interaction_data, 0, interaction_id)
FI(user_interaction_data, 1, parameter_value)
FO(user_interaction_data, 2, test_id)
REC(window_size_request_ready_data, "oi", [0] = &T_request_id)
FO(window_size_request_ready_data, 0, request_id)
FI(window_size_request_ready_data, 1, windows_size)

/* Interfaces and their methods, slots in the order of the C# *Delegates structs. */
IFACE(ceiadapterimainnode, 1)
MR(ceiadapterimainnode, get_protocols_server, 0)
IFACE(ceiadapterimainnode_protocols, 5)
MR(ceiadapterimainnode_protocols, get_i_engine_diagnostics_protocol_server, 0)
MR(ceiadapterimainnode_protocols, get_i_engine_event_server, 1)
MR(ceiadapterimainnode_protocols, get_i_error_protocol_server, 2)
MR(ceiadapterimainnode_protocols, get_i_media_catalog_server, 3)
MR(ceiadapterimainnode_protocols, get_i_print_page_protocol_server, 4)
IFACE(i_engine_diagnostics_protocol_client, 8)
M(i_engine_diagnostics_protocol_client, bound_to, 0)
M(i_engine_diagnostics_protocol_client, unbound_from, 1)
M(i_engine_diagnostics_protocol_client, start_test_request_ready, 2)
M(i_engine_diagnostics_protocol_client, stop_test_request_ready, 3)
M(i_engine_diagnostics_protocol_client, enable_next_action_request, 4)
M(i_engine_diagnostics_protocol_client, user_interaction_request, 5)
M(i_engine_diagnostics_protocol_client, test_result, 6)
M(i_engine_diagnostics_protocol_client, test_ended, 7)
IFACE(i_engine_diagnostics_protocol_server, 6)
M(i_engine_diagnostics_protocol_server, bind_to, 0)
M(i_engine_diagnostics_protocol_server, unbind_from, 1)
M(i_engine_diagnostics_protocol_server, start_test_request, 2)
M(i_engine_diagnostics_protocol_server, stop_test_request, 3)
M(i_engine_diagnostics_protocol_server, enable_next_action_request_ready, 4)
M(i_engine_diagnostics_protocol_server, user_interaction_request_ready, 5)
IFACE(i_engine_event_client, 5)
M(i_engine_event_client, bound_to, 0)
M(i_engine_event_client, unbound_from, 1)
M(i_engine_event_client, media_jam, 2)
M(i_engine_event_client, media_reject, 3)
M(i_engine_event_client, replacement, 4)
IFACE(i_engine_event_server, 2)
M(i_engine_event_server, bind_to, 0)
M(i_engine_event_server, unbind_from, 1)
IFACE(i_error_protocol_client, 5)
M(i_error_protocol_client, bound_to, 0)
M(i_error_protocol_client, unbound_from, 1)
M(i_error_protocol_client, error_info, 2)
M(i_error_protocol_client, error_location_info, 3)
M(i_error_protocol_client, action_request_ready, 4)
IFACE(i_error_protocol_server, 3)
M(i_error_protocol_server, bind_to, 0)
M(i_error_protocol_server, unbind_from, 1)
M(i_error_protocol_server, action_request, 2)
IFACE(i_media_catalog_client, 7)
M(i_media_catalog_client, bound_to, 0)
M(i_media_catalog_client, unbound_from, 1)
M(i_media_catalog_client, register_media_request_ready, 2)
M(i_media_catalog_client, unregister_media_request_ready, 3)
M0(i_media_catalog_client, flush_media_info_request_ready, 4)
M(i_media_catalog_client, assign_media_request_ready, 5)
M(i_media_catalog_client, unassign_media_request_ready, 6)
IFACE(i_media_catalog_server, 7)
M(i_media_catalog_server, bind_to, 0)
M(i_media_catalog_server, unbind_from, 1)
M(i_media_catalog_server, register_media_request, 2)
M(i_media_catalog_server, unregister_media_request, 3)
M0(i_media_catalog_server, flush_media_info_request, 4)
M(i_media_catalog_server, assign_media_request, 5)
M(i_media_catalog_server, unassign_media_request, 6)
IFACE(i_print_page_protocol_client, 9)
M(i_print_page_protocol_client, bound_to, 0)
M(i_print_page_protocol_client, unbound_from, 1)
M(i_print_page_protocol_client, window_size_request_ready, 2)
MI(i_print_page_protocol_client, next_request, 3)
M(i_print_page_protocol_client, prepare_request_ready, 4)
M(i_print_page_protocol_client, print_request_ready, 5)
M(i_print_page_protocol_client, deliver_request_ready, 6)
M0(i_print_page_protocol_client, flush_required, 7)
M(i_print_page_protocol_client, flush_request_ready, 8)
IFACE(i_print_page_protocol_server, 7)
M(i_print_page_protocol_server, bind_to, 0)
M(i_print_page_protocol_server, unbind_from, 1)
M(i_print_page_protocol_server, window_size_request, 2)
M(i_print_page_protocol_server, prepare_request, 3)
M(i_print_page_protocol_server, print_request, 4)
M(i_print_page_protocol_server, deliver_request, 5)
M(i_print_page_protocol_server, flush_request, 6)
